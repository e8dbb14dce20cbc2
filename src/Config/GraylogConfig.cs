using System;
using Gelf.Extensions.Logging;

namespace Dravotra.Utilisateurs.Models.Config;

/// <summary>
/// Classe de configuration du service Graylog utilisé pour les logs
/// </summary>
public class GraylogConfig
{
  /// <summary>
  /// Nom du service Graylog
  /// </summary>
  public string Host { get; set; }
    
  /// <summary>
  /// Port UDP pour la communication
  /// </summary>
  public int Port { get; set; }
    
  /// <summary>
  /// Protocol de communication (TCP, UDP, HTTP)
  /// </summary>
  public GelfProtocol Protocol { get; set; }
    
  /// <summary>
  /// Permet de contrôler si Graylog est activé
  /// </summary>
  public bool Enabled { get; set; }
  
  /// <summary>
  /// Charge les valeurs d'environnement pour Graylog
  /// </summary>
  public void LoadConfig()
  {
    // Only the exact value "1", after trimming, turns Graylog on. "true", "yes" or an absent
    // variable leave it off and skip the rest.
    Enabled = Environment.GetEnvironmentVariable("GRAYLOG_ENABLED")?.Trim() == "1";
    if (Enabled is false) return;
    // Throws when the variable is absent. An empty value is still accepted as the host.
    Host = Environment.GetEnvironmentVariable("GRAYLOG_HOSTNAME") ?? throw new ArgumentNullException("GRAYLOG_HOSTNAME");
    // Port and protocol are fixed here and overwrite any value bound from configuration.
    Port = 12201;
    Protocol = GelfProtocol.Udp;
  }
}
