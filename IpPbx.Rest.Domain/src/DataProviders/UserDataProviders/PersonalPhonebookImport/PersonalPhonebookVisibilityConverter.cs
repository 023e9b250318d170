/*
 * Converts a CSV visibility column for CsvHelper. Reading gives true only for the text "+", and
 * any other text gives false. Writing gives "+" or "-" for a bool and empty text for any other
 * value.
 */
using CsvHelper;
using CsvHelper.Configuration;
using CsvHelper.TypeConversion;

namespace IpPbx.Rest.Domain.DataProviders.UserDataProviders.PersonalPhonebookImport
{
    public class PersonalPhonebookVisibilityConverter : DefaultTypeConverter
    {
        public override object ConvertFromString(string text, IReaderRow row, MemberMapData memberMapData)
        {
            // The comparison is exact, so "-", blank text and " +" all read as false.
            return text.Equals("+");
        }

        public override string ConvertToString(object value, IWriterRow row, MemberMapData memberMapData)
        {
            if (!(value is bool))
            {
                return string.Empty;
            }

            return (bool)value ? "+" : "-";
        }
    }
}
