// The operations of the stand-in for the voice-message web service, on in-memory records.
// It places no call and its speech engine renders no audio: a TTS message holds its text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Call.Stubs
{
    public class StubService
    {
        class Charge
        {
            public string Owner;
            public DateTime Date;
            public decimal Amount;
        }

        readonly Dictionary<string, AccountInfo> accounts = new Dictionary<string, AccountInfo>();
        readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
        readonly List<Tariff> tariffs = new List<Tariff>();
        readonly List<Charge> charges = new List<Charge>();
        readonly Dictionary<long, string> owners = new Dictionary<long, string>();
        readonly Dictionary<long, object> contents = new Dictionary<long, object>();
        readonly Dictionary<long, VoiceMessage> messages = new Dictionary<long, VoiceMessage>();
        readonly Dictionary<long, Campaign> campaigns = new Dictionary<long, Campaign>();
        readonly Dictionary<long, CampaignNumber> campaignNumbers = new Dictionary<long, CampaignNumber>();
        readonly Dictionary<long, QuickSendInfo> quickSends = new Dictionary<long, QuickSendInfo>();
        long lastId;

        public StubService(string dataFile)
        {
            foreach (var fields in File.ReadAllLines(dataFile).Where(l => l.Trim().Length > 0 && !l.StartsWith("#")).Select(l => l.Split('|')))
            {
                if (fields[0] == "account")
                {
                    passwords[fields[1]] = fields[2];
                    accounts[fields[1]] = new AccountInfo { UserName = fields[1], Credit = decimal.Parse(fields[3], CultureInfo.InvariantCulture), ExpirationDate = DateTime.ParseExact(fields[4], "yyyy-MM-dd", CultureInfo.InvariantCulture) };
                }
                else
                {
                    tariffs.Add(new Tariff { Title = fields[1], Prefix = fields[2], Price = decimal.Parse(fields[3], CultureInfo.InvariantCulture) });
                }
            }
        }

        string Login(string userName, string password)
        {
            string known;
            if (userName == null || !passwords.TryGetValue(userName, out known) || known != password) throw new UnauthorizedAccessException("Wrong username or password");
            return userName;
        }

        long NewId(string user)
        {
            owners[++lastId] = user;
            return lastId;
        }

        T Owned<T>(Dictionary<long, T> records, long id, string user) where T : class
        {
            T record;
            return records.TryGetValue(id, out record) && owners[id] == user ? record : null;
        }

        T Find<T>(Dictionary<long, T> records, long id, string user) where T : class
        {
            var record = Owned(records, id, user);
            if (record == null) throw new KeyNotFoundException("No " + typeof(T).Name + " with id " + id);
            return record;
        }

        Tariff TariffOf(string number)
        {
            var tariff = tariffs.FirstOrDefault(t => number != null && number.StartsWith(t.Prefix));
            if (tariff == null) throw new ArgumentException("No tariff fits the number " + number);
            return tariff;
        }

        decimal CreditLeft(string user)
        {
            return accounts[user].Credit - charges.Where(c => c.Owner == user).Sum(c => c.Amount);
        }

        void Pay(string user, decimal amount)
        {
            if (amount > CreditLeft(user)) throw new InvalidOperationException("The send costs " + amount + " but the credit left is " + CreditLeft(user));
            charges.Add(new Charge { Owner = user, Date = DateTime.Now, Amount = amount });
        }

        long AddMessage(string user, string title, object content)
        {
            var id = NewId(user);
            messages[id] = new VoiceMessage { Id = id, Title = title, Date = DateTime.Now };
            contents[id] = content;
            return id;
        }

        long AddQuickSend(string user, Func<long> message, string number)
        {
            var cost = TariffOf(number).Price;
            Pay(user, cost);
            var messageId = message();
            var id = NewId(user);
            quickSends[id] = new QuickSendInfo { Id = id, MessageId = messageId, Number = number, Status = "Queued", Cost = cost, Date = DateTime.Now };
            return id;
        }

        public long UploadMessage(string userName, string password, string title, byte[] data)
        {
            return AddMessage(Login(userName, password), title, data);
        }

        public bool DeleteMessage(string userName, string password, long messageId)
        {
            var user = Login(userName, password);
            return Owned(messages, messageId, user) != null && messages.Remove(messageId) && contents.Remove(messageId);
        }

        public VoiceMessage[] GetMessages(string userName, string password)
        {
            var user = Login(userName, password);
            return messages.Values.Where(m => owners[m.Id] == user).ToArray();
        }

        public long GenerateTTS(string userName, string password, string title, string text)
        {
            return AddMessage(Login(userName, password), title, text);
        }

        public long CreateCampaign(string userName, string password, string title, long messageId, string[] numbers)
        {
            var user = Login(userName, password);
            Find(messages, messageId, user);
            numbers = numbers ?? new string[0];
            foreach (var number in numbers) TariffOf(number);
            var id = NewId(user);
            campaigns[id] = new Campaign { Id = id, Title = title, MessageId = messageId, Status = "Created", Date = DateTime.Now, NumberCount = numbers.Length };
            foreach (var number in numbers)
            {
                var numberId = NewId(user);
                campaignNumbers[numberId] = new CampaignNumber { Id = numberId, CampaignId = id, Number = number, Status = "Waiting" };
            }
            return id;
        }

        public bool StartCampaign(string userName, string password, long campaignId)
        {
            var user = Login(userName, password);
            var campaign = Owned(campaigns, campaignId, user);
            if (campaign == null || campaign.Status == "Started") return false;
            var list = campaignNumbers.Values.Where(n => n.CampaignId == campaignId).ToList();
            var waiting = list.Where(n => n.Status == "Waiting").ToList();
            Pay(user, waiting.Sum(n => TariffOf(n.Number).Price));
            foreach (var number in waiting) number.Cost = TariffOf(number.Number).Price;
            foreach (var number in list) number.Status = "Queued";
            campaign.Status = "Started";
            return true;
        }

        public bool StopCampaign(string userName, string password, long campaignId)
        {
            var user = Login(userName, password);
            var campaign = Owned(campaigns, campaignId, user);
            if (campaign == null || campaign.Status != "Started") return false;
            foreach (var number in campaignNumbers.Values.Where(n => n.CampaignId == campaignId && n.Status == "Queued")) number.Status = "Stopped";
            campaign.Status = "Stopped";
            return true;
        }

        public Campaign GetCampaignById(string userName, string password, long campaignId)
        {
            return Find(campaigns, campaignId, Login(userName, password));
        }

        public Campaign[] GetCampaignsByDate(string userName, string password, DateTime from, DateTime to)
        {
            var user = Login(userName, password);
            return campaigns.Values.Where(c => owners[c.Id] == user && c.Date >= from.Date && c.Date < to.Date.AddDays(1)).ToArray();
        }

        public CampaignNumber[] GetCampaignNumbersByCampaignId(string userName, string password, long campaignId)
        {
            Find(campaigns, campaignId, Login(userName, password));
            return campaignNumbers.Values.Where(n => n.CampaignId == campaignId).ToArray();
        }

        public string GetCampaignNumberStatusById(string userName, string password, long campaignNumberId)
        {
            return Find(campaignNumbers, campaignNumberId, Login(userName, password)).Status;
        }

        public string[] GetCampaignNumberStatusByIds(string userName, string password, long[] campaignNumberIds)
        {
            return GetCampaignNumbersDataByIds(userName, password, campaignNumberIds).Select(n => n.Status).ToArray();
        }

        public CampaignNumber[] GetCampaignNumbersDataByIds(string userName, string password, long[] campaignNumberIds)
        {
            var user = Login(userName, password);
            return (campaignNumberIds ?? new long[0]).Select(id => Find(campaignNumbers, id, user)).ToArray();
        }

        public long QuickSend(string userName, string password, long messageId, string number)
        {
            var user = Login(userName, password);
            Find(messages, messageId, user);
            return AddQuickSend(user, () => messageId, number);
        }

        public QuickSendInfo GetQuickSend(string userName, string password, long quickSendId)
        {
            return Find(quickSends, quickSendId, Login(userName, password));
        }

        public long QuickSendWithTTS(string userName, string password, string text, string number)
        {
            var user = Login(userName, password);
            return AddQuickSend(user, () => AddMessage(user, "TTS", text), number);
        }

        public long SendOTP(string userName, string password, string number, string code)
        {
            var user = Login(userName, password);
            return AddQuickSend(user, () => AddMessage(user, "OTP", code), number);
        }

        public AccountInfo GetAccountInfo(string userName, string password)
        {
            var account = accounts[Login(userName, password)];
            return new AccountInfo { UserName = account.UserName, Credit = CreditLeft(account.UserName), ExpirationDate = account.ExpirationDate };
        }

        public DateTime GetExpirationDate(string userName, string password)
        {
            return accounts[Login(userName, password)].ExpirationDate;
        }

        public decimal GetCredit(string userName, string password)
        {
            return CreditLeft(Login(userName, password));
        }

        public Tariff[] GetPrices(string userName, string password)
        {
            Login(userName, password);
            return tariffs.ToArray();
        }

        public decimal GetTotalCostByDate(string userName, string password, DateTime from, DateTime to)
        {
            var user = Login(userName, password);
            return charges.Where(c => c.Owner == user && c.Date >= from.Date && c.Date < to.Date.AddDays(1)).Sum(c => c.Amount);
        }
    }
}
