/*
 * Holds one call detail record with length-limited text fields and nullable timestamps, and turns
 * it into CSV. Callers fill the times from FILETIME values through the Set methods, which yield
 * Utc values, and call ValidateAndTruncate so over-long strings are cut before the data-annotation
 * check runs. For export, GetCsvHeaderLine is written once and GetCsvLine once per record; the two
 * must keep the same 35 columns in the same order. The DateTimeKind attributes let
 * DateTimeKindAttribute.Apply mark loaded times as Utc without shifting them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;

using IpPbx.Configuration.Model.DataAnnotations;

namespace IpPbx.Configuration.Model.Entities
{
    public class CallDetailRecord
    {
        public int EntryId { get; set; }
        public DateTime? EntryDate { get; set; }
        public int CallId { get; set; }
        /// <summary>
        /// Each MaxLength here must match the limit used in TruncateStrings; if the attribute is
        /// lower than the truncation length, ValidateAndTruncate throws for long input.
        /// </summary>
        [MaxLength(50)]
        public string OriginationNumber { get; set; }
        [MaxLength(80)]
        public string OriginationName { get; set; }
        [MaxLength(50)]
        public string CalledNumber { get; set; }
        [MaxLength(80)]
        public string CalledName { get; set; }
        [MaxLength(50)]
        public string DestinationNumber { get; set; }
        [MaxLength(80)]
        public string DestinationName { get; set; }

        /// <summary>
        /// Read by DateTimeKindAttribute.Apply, which sets the kind of a stored value to Utc and
        /// leaves its ticks unchanged.
        /// </summary>
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime? StartTime { get; set; }
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime? ScriptConnectTime { get; set; }
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime? DeliveredTime { get; set; }
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime? ConnectTime { get; set; }
        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime? EndTime { get; set; }

        [MaxLength(5)]
        public string Currency { get; set; }
        [MaxLength(10)]
        public string Costs { get; set; }
        [MaxLength(15)]
        public string State { get; set; }
        [MaxLength(1)]
        public string PublicAccessPrefix { get; set; }
        [MaxLength(10)]
        public string LCRProvider { get; set; }
        [MaxLength(50)]
        public string ProjectNumber { get; set; }
        public bool? AOC { get; set; }
        [MaxLength(50)]
        public string OriginationDevice { get; set; }
        [MaxLength(50)]
        public string DestinationDevice { get; set; }
        [MaxLength(50)]
        public string TransferredByNumber { get; set; }
        [MaxLength(80)]
        public string TransferredByName { get; set; }
        public int? TransferredCallId1 { get; set; }
        public int? TransferredCallId2 { get; set; }
        public int? TransferredToCallId { get; set; }

        [DateTimeKind(DateTimeKind.Utc)]
        public DateTime? TransferTime { get; set; }
        [MaxLength(50)]
        public string DisconnectReason { get; set; }
        public int? MEMCallID { get; set; }

        /// <summary>
        /// utcFileTime counts 100-nanosecond intervals since the FILETIME epoch in UTC;
        /// FromFileTimeUtc returns a Utc-kind value, so 0 gives the epoch itself, and a negative or
        /// too-large value throws ArgumentOutOfRangeException.
        /// </summary>
        public void SetStartTime(long utcFileTime)
        {
            StartTime = DateTime.FromFileTimeUtc(utcFileTime);
        }

        /// <summary>
        /// Same FILETIME conversion as SetStartTime, as are the other time setters below.
        /// </summary>
        public void SetScriptConnectTime(long utcFileTime)
        {
            ScriptConnectTime = DateTime.FromFileTimeUtc(utcFileTime);
        }
        public void SetDeliveredTime(long utcFileTime)
        {
            DeliveredTime = DateTime.FromFileTimeUtc(utcFileTime);
        }

        public void SetConnectTime(long utcFileTime)
        {
            ConnectTime = DateTime.FromFileTimeUtc(utcFileTime);
        }

        public void SetEndTime(long utcFileTime)
        {
            EndTime = DateTime.FromFileTimeUtc(utcFileTime);
        }

        public void SetTransferTime(long utcFileTime)
        {
            TransferTime = DateTime.FromFileTimeUtc(utcFileTime);
        }

        /// <summary>
        /// Truncation runs first so no string can fail its MaxLength check; passing true makes
        /// Validator check all property attributes, and it throws ValidationException on the first
        /// failure instead of returning a result.
        /// </summary>
        public void ValidateAndTruncate ()
        {
            TruncateStrings();
            var context = new ValidationContext(this);
            Validator.ValidateObject(this, context, true);
        }

        private void TruncateStrings()
        {
            OriginationNumber = Truncate(OriginationNumber, 50);
            OriginationDevice = Truncate(OriginationDevice, 50);
            OriginationName = Truncate(OriginationName, 80);
            CalledName = Truncate(CalledName, 80);
            CalledNumber = Truncate(CalledNumber, 50);
            DestinationNumber = Truncate(DestinationNumber, 50);
            DestinationName = Truncate(DestinationName, 80);
            DestinationDevice = Truncate(DestinationDevice, 50);
            Currency = Truncate(Currency, 5);
            Costs = Truncate(Costs, 10);
            State = Truncate(State, 15);
            PublicAccessPrefix = Truncate(PublicAccessPrefix, 1);
            LCRProvider = Truncate(LCRProvider, 10);
            ProjectNumber = Truncate(ProjectNumber, 50);
            TransferredByName = Truncate(TransferredByName, 80);
            TransferredByNumber = Truncate( TransferredByNumber, 50);
            DisconnectReason = Truncate(DisconnectReason, 50);
        }

        private static string Truncate(string value, int maxLength)
        {
            // Null and empty values pass through unchanged, so null fields stay null. Example: a
            // 12-character Costs with maxLength 10 keeps its first 10 characters.
            if (string.IsNullOrEmpty(value))
                return value;
            if (value.Length <= maxLength)
                return value;
            return value.Substring(0, maxLength);
        }

        public string GetCsvLine(int formatVersion)
        {
            // Each timestamp is converted to the machine's local zone and split into a time column
            // and a date column; a null time gives two empty fields. For a UTC 23:30 in a zone two
            // hours ahead, the time is 01:30 and the date is the next day. In a custom format the
            // colon stands for the current culture's time separator.
            var startTime = StartTime?.ToLocalTime().ToString("HH:mm:ss") ?? "";
            var startDate = StartTime?.ToLocalTime().Date.ToString("dd.MM.yyyy") ?? "";
            var scriptConnectTime = ScriptConnectTime?.ToLocalTime().ToString("HH:mm:ss") ?? "";
            var scriptConnectDate = ScriptConnectTime?.ToLocalTime().Date.ToString("dd.MM.yyyy") ?? "";
            var deliveredTime = DeliveredTime?.ToLocalTime().ToString("HH:mm:ss") ?? "";
            var deliveredDate = DeliveredTime?.ToLocalTime().Date.ToString("dd.MM.yyyy") ?? "";
            var connectTime = ConnectTime?.ToLocalTime().ToString("HH:mm:ss") ?? "";
            var connectDate = ConnectTime?.ToLocalTime().Date.ToString("dd.MM.yyyy") ?? "";
            var endTime = EndTime?.ToLocalTime().ToString("HH:mm:ss") ?? "";
            var endDate = EndTime?.ToLocalTime().Date.ToString("dd.MM.yyyy") ?? "";
            var transferTime = TransferTime?.ToLocalTime().ToString("HH:mm:ss") ?? "";
            var transferDate = TransferTime?.ToLocalTime().Date.ToString("dd.MM.yyyy") ?? "";

            // Name, number and project fields go through EscapeCsv and are inserted without added
            // quotes; every other field is wrapped in double quotes as is. Null ints and a null
            // AOC render as empty strings inside the quotes, and AOC otherwise prints as True or
            // False. Unlike the header, the row has no line ending, so the writer must add one.
            return $@"""{CallId}"",{OriginationNumber.EscapeCsv()},{OriginationName.EscapeCsv()},{CalledNumber.EscapeCsv()},{CalledName.EscapeCsv()},{DestinationNumber.EscapeCsv()}"
                     + $@",{DestinationName.EscapeCsv()},""{startDate}"",""{startTime}"",""{scriptConnectDate}"",""{scriptConnectTime}"""
                     + $@",""{deliveredDate}"",""{deliveredTime}"",""{connectDate}"",""{connectTime}"",""{endDate}"",""{endTime}"",""{Currency}"",""{Costs}"""
                     + $@",""{State}""" + $@",""{PublicAccessPrefix}"",""{LCRProvider}"",{ProjectNumber.EscapeCsv()},""{AOC}"",""{OriginationDevice}""" 
                     + $@",""{DestinationDevice}""" 
                     + $@",{TransferredByNumber.EscapeCsv()},{TransferredByName.EscapeCsv()},""{TransferredCallId1}"",""{TransferredCallId2}"",""{TransferredToCallId}"""
                     + $@",""{transferDate}"",""{transferTime}"",""{DisconnectReason}"",""{MEMCallID}""";
        }

        /// <summary>
        /// Column names must stay in the order of the values in GetCsvLine; the line ends with CRLF
        /// so rows can follow directly.
        /// </summary>
        public static string GetCsvHeaderLine(int formatVersion)
        {
            var builder = new System.Text.StringBuilder();
            builder.Append(@"""CallId""");
            builder.Append(@",""OriginationNumber""");
            builder.Append(@",""OriginationName""");
            builder.Append(@",""CalledNumber""");
            builder.Append(@",""CalledName""");
            builder.Append(@",""DestinationNumber""");
            builder.Append(@",""DestinationName""");
            builder.Append(@",""StartDate""");
            builder.Append(@",""StartTime""");
            builder.Append(@",""ScriptConnectDate""");
            builder.Append(@",""ScriptConnectTime""");
            builder.Append(@",""DeliveredDate""");
            builder.Append(@",""DeliveredTime""");
            builder.Append(@",""ConnectDate""");
            builder.Append(@",""ConnectTime""");
            builder.Append(@",""EndDate""");
            builder.Append(@",""EndTime""");
            builder.Append(@",""Currency""");
            builder.Append(@",""Costs""");
            builder.Append(@",""State""");
            builder.Append(@",""PublicAccessPrefix""");
            builder.Append(@",""LCRProvider""");
            builder.Append(@",""ProjectNumber""");
            builder.Append(@",""AOC""");
            builder.Append(@",""OriginationDevice""");
            builder.Append(@",""DestinationDevice""");
            builder.Append(@",""TransferredByNumber""");
            builder.Append(@",""TransferredByName""");
            builder.Append(@",""TransferredCallId1""");
            builder.Append(@",""TransferredCallId2""");
            builder.Append(@",""TransferredToCallId""");
            builder.Append(@",""TransferDate""");
            builder.Append(@",""TransferTime""");
            builder.Append(@",""DisconnectReason""");
            builder.Append(@",""MEMCallId""");
            builder.Append("\r\n");
            return builder.ToString();
        }

    }
}
