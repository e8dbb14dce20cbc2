/*
 * Carries a bot's settings and failure state between BotInfo and callers: Mapper projects an
 * entity into a new instance, and Map writes an instance's values back onto an existing entity.
 */
using System;
using System.Linq.Expressions;
using System.Text.Json.Serialization;
using Dravotra.Utilisateurs.Models.Entities;
using Nabu.Data.Querying;
using System.Runtime.Serialization;

namespace Dravotra.Utilisateurs.Models.Dto;

public class BotInfoData : ISelectMapper<BotInfo, BotInfoData>
{
    public string BotIdentifier {get; set;}
    public bool IsActive {get;set;} = true;
    public TimeSpan WaitingTime {get;set;} = TimeSpan.FromMinutes(5);
    public string ExceptionDetails {get; set;}
    public int FailCount {get; set;}
    public int MaxRelance {get;set;} = 1;
    
    /// <summary>
    /// Both attributes keep the expression out of JSON and data-contract output, so only the six
    /// data properties are serialized.
    /// </summary>
    [JsonIgnore]
    [IgnoreDataMember]
    public Expression<Func<BotInfo, BotInfoData>> Mapper => bot => new BotInfoData {
        BotIdentifier = bot.BotIdentifier,
        IsActive = bot.IsActive,
        WaitingTime = bot.WaitingTime,
        ExceptionDetails = bot.ExceptionDetails,
        FailCount = bot.FailCount,
        MaxRelance = bot.MaxRelance,
    };

    /// <summary>
    /// MetaDataJson and LastSucces are never assigned here, so updating through Map keeps their
    /// stored values.
    /// </summary>
    public void Map(BotInfo botInfo) {
        botInfo.BotIdentifier = BotIdentifier;
        botInfo.IsActive = IsActive;
        botInfo.WaitingTime = WaitingTime;
        botInfo.ExceptionDetails = ExceptionDetails;
        botInfo.FailCount = FailCount;
        botInfo.MaxRelance = MaxRelance;
    }
}
