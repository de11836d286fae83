/*
 * Public fields and the implicit parameterless constructor let XmlSerializer fill these classes by
 * matching element names to field names. An element with no matching field is ignored, and a field
 * with no element keeps its default (0, null or DateTime.MinValue), so renaming a field silently
 * leaves it empty.
 */
using System;

namespace Call
{
    // The records that the voice-message web service answers with; the stand-in in stubs/ compiles this file too.
    public class VoiceMessage
    {
        public long Id;
        public string Title;
        public DateTime Date;
    }

    public class Campaign
    {
        public long Id;
        public string Title;
        public long MessageId;
        public string Status;
        public DateTime Date;
        public int NumberCount;
    }

    public class CampaignNumber
    {
        public long Id;
        public long CampaignId;
        public string Number;
        public string Status;
        public decimal Cost;
    }

    public class QuickSendInfo
    {
        public long Id;
        public long MessageId;
        public string Number;
        public string Status;
        public decimal Cost;
        public DateTime Date;
    }

    public class AccountInfo
    {
        public string UserName;
        public decimal Credit;
        public DateTime ExpirationDate;
    }

    public class Tariff
    {
        public string Title;
        public string Prefix;
        public decimal Price;
    }
}
