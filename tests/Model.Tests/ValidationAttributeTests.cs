/*
 * Exercises the model's data-annotation attributes, both through Validator.TryValidateProperty and
 * through direct IsValid or IsStringValid calls. It covers MAC and IPEI formats that depend on the
 * device type, internal number, login and domain strings, GlobalConfig path properties, and
 * conditional attributes that apply only when another property of the same object holds a given
 * value.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using IpPbx.Configuration.Model.DataAnnotations;
using IpPbx.Configuration.Model.Entities;
using Xunit;

namespace Model.Tests
{
    public class ValidationAttributeTests
    {
        /// <summary>
        /// Validates a value as if it were the named property's value without assigning it. The
        /// entity still supplies the other properties that an attribute reads, such as DeviceType,
        /// Enabled or Mode, which is why the same value can pass on one object and fail on another.
        /// </summary>
        static bool IsValid(object entity, string property, object value)
        {
            var context = new ValidationContext(entity) { MemberName = property };
            return Validator.TryValidateProperty(value, context, new List<ValidationResult>());
        }

        [Fact]
        public void MacAddressAndIpeiOfADeviceAreChecked()
        {
            // For a desk phone, a MAC is required as 12 hex digits, either bare or with a dash in
            // all five places. Colons, mixed separators, ten digits and null are all rejected.
            var deskPhone = new UserDcfDevice { DeviceType = DcfDeviceType.DeskPhone };
            Assert.True(IsValid(deskPhone, "MacAddress", "001A2B3C4D5E"));
            Assert.True(IsValid(deskPhone, "MacAddress", "00-1A-2B-3C-4D-5E"));
            Assert.False(IsValid(deskPhone, "MacAddress", "00:1A:2B:3C:4D:5E"));
            Assert.False(IsValid(deskPhone, "MacAddress", "00-1A:2B-3C-4D-5E"));
            Assert.False(IsValid(deskPhone, "MacAddress", "001A2B3C4D"));
            Assert.False(IsValid(deskPhone, "MacAddress", null));

            // For a DECT handset the MAC may be null. Ipei accepts three forms: 5 digits, space, 7
            // digits, space, check digit; 12 digits without the check digit; or 10 hex digits. It
            // rejects 13 run-together digits, a letter, colons and null. A desk phone accepts a
            // null Ipei, and the loop after this block shows that all three accepted forms give
            // the same HardwareId.
            var handset = new UserDcfDevice { DeviceType = DcfDeviceType.DectHandset };
            Assert.True(IsValid(handset, "MacAddress", null));
            Assert.True(IsValid(handset, "Ipei", "12345 1234567 5"));
            Assert.True(IsValid(handset, "Ipei", "123451234567"));
            Assert.True(IsValid(handset, "Ipei", "03039003e8"));
            Assert.False(IsValid(handset, "Ipei", "1234512345674"));
            Assert.False(IsValid(handset, "Ipei", "12345X234567"));
            Assert.False(IsValid(handset, "Ipei", "03:03:90:03:e8"));
            Assert.False(IsValid(handset, "Ipei", null));
            Assert.True(IsValid(deskPhone, "Ipei", null));
            // Each accepted form of one IPEI gives the same hardware id.
            foreach (var ipei in new[] { "12345 0001000 9", "123450001000", "03039003e8" })
                Assert.Equal("IPEI123450001000", new UserDcfDevice { DeviceType = DcfDeviceType.DectHandset, Ipei = ipei }.HardwareId);
        }

        [Fact]
        public void InternalNumberLoginAndDomainAreChecked()
        {
            // Digits only, with no leading zero, and an empty string fails. With false, null
            // passes.
            var number = new InternalNumberAttribute();
            Assert.True(number.IsValid("204"));
            Assert.False(number.IsValid("0204"));
            Assert.False(number.IsValid("20a"));
            Assert.False(number.IsValid(""));
            Assert.True(new InternalNumberAttribute(false).IsValid(null));

            // A dot passes and a space fails. Null fails unless the attribute is constructed with
            // false.
            var login = new LoginAttribute();
            Assert.True(login.IsStringValid("john.doe"));
            Assert.False(login.IsStringValid("john doe"));
            Assert.False(login.IsStringValid(null));
            Assert.True(new LoginAttribute(false).IsStringValid(null));

            var domain = new DomainAttribute();
            Assert.True(domain.IsStringValid("example.com"));
            Assert.False(domain.IsStringValid("exa mple.com"));
            Assert.False(domain.IsStringValid(""));
        }

        [Fact]
        public void PathsOfTheGlobalConfigAreChecked()
        {
            // The recording path must be rooted, so a relative path and an empty string both fail.
            // DefaultSkinFileName rejects null.
            var config = new GlobalConfig();
            Assert.True(IsValid(config, "DefaultConversationRecordingPath", "/var/lib/recordings"));
            Assert.False(IsValid(config, "DefaultConversationRecordingPath", "recordings/new"));
            Assert.False(IsValid(config, "DefaultConversationRecordingPath", ""));
            Assert.True(IsValid(config, "DefaultSkinFileName", "skin.cab"));
            Assert.False(IsValid(config, "DefaultSkinFileName", null));
            // With Exists set, the directory must also be present on disk. The temp path is used
            // because it exists wherever the test runs.
            Assert.False(new DirectoryAttribute { Exists = true }.IsStringValid("/no/such/directory"));
            Assert.True(new DirectoryAttribute { Exists = true }.IsStringValid(System.IO.Path.GetTempPath()));
        }

        /// <summary>
        /// Each attribute here names another property and a value, and it checks its own property
        /// only when that property holds the value. Server is required and Port must fall in 1 to
        /// 65535 when Enabled is true, and Label may have at most 5 characters when Mode is
        /// "short".
        /// </summary>
        class Settings
        {
            public bool Enabled { get; set; }
            public string Mode { get; set; }

            [RequiredIf(nameof(Enabled), true)]
            public string Server { get; set; }

            [RangeIf(1, 65535, nameof(Enabled), true)]
            public int Port { get; set; }

            [StringLengthIf(5, nameof(Mode), "short")]
            public string Label { get; set; }

            /// <summary>
            /// As the test shows, the internal-number check applies when Mode is "short" and is
            /// skipped when Mode is empty.
            /// </summary>
            [RequiredByProperty(nameof(Mode), typeof(InternalNumberAttribute))]
            public string Number { get; set; }
        }

        [Fact]
        public void ConditionalAttributesApplyOnlyWhenTheTestedPropertyMatches()
        {
            // The two objects differ in both Enabled and Mode, so every conditional attribute is
            // seen once inactive and once active.
            var off = new Settings { Enabled = false, Mode = "" };
            var on = new Settings { Enabled = true, Mode = "short" };

            Assert.True(IsValid(off, "Server", null));
            Assert.False(IsValid(on, "Server", null));
            Assert.True(IsValid(on, "Server", "pbx.example.com"));

            // 0 passes here only because the range is not applied while Enabled is false. With
            // Enabled true, the same 0 fails.
            Assert.True(IsValid(off, "Port", 0));
            Assert.False(IsValid(on, "Port", 0));
            Assert.True(IsValid(on, "Port", 5060));

            // "a long label" has 12 characters, which exceeds the limit of 5 that applies only
            // while Mode is "short".
            Assert.True(IsValid(off, "Label", "a long label"));
            Assert.False(IsValid(on, "Label", "a long label"));

            Assert.True(IsValid(off, "Number", "0abc"));
            Assert.False(IsValid(on, "Number", "0abc"));
            Assert.True(IsValid(on, "Number", "204"));

            // Without a message of their own the standard one names the field.
            foreach (var (property, value) in new[] { ("Server", (object)null), ("Port", 0) })
            {
                // Each property carries only one attribute, so the single failure's message is
                // results[0]. The check is that the default message contains the property name.
                var results = new List<ValidationResult>();
                Validator.TryValidateProperty(value, new ValidationContext(on) { MemberName = property }, results);
                Assert.Contains(property, results[0].ErrorMessage);
            }
        }
    }
}
