/*
 * Maps rows of the public.botInfos table; its defaults match BotInfoData's, and LastSucces holds
 * DateTime.MinValue until something assigns it.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Nabu.Data.Models;

namespace Dravotra.Utilisateurs.Models.Entities;

#nullable disable

[Table("botInfos",Schema="public")]
public class BotInfo : Entity {

    public string BotIdentifier {get; set;}

    public bool IsActive {get;set;} = true;

    public TimeSpan WaitingTime {get;set;} = TimeSpan.FromMinutes(5);

    public string ExceptionDetails {get; set;}

    public int FailCount {get; set;}

    public int MaxRelance {get;set;} = 1;

    public string MetaDataJson {get;set;}

    public DateTime LastSucces {get; set;} = DateTime.MinValue;
}
