/*
 * Describes one tab by number, title, group and page, with copy, comparison and emptiness check.
 */
namespace IpPbx.Configuration.Model.Info
{
    public class TabInfo
    {
        public int TabNumber { get; set; }

        public string Title { get; set; }

        public int GroupId { get; set; }

        public int PageNumber { get; set; }

        public TabInfo Clone()
        {
            return (TabInfo) MemberwiseClone();
        }

        /// <summary>
        /// Requires other to be non-null; compares all four fields, titles by ordinal string
        /// equality.
        /// </summary>
        public bool EqualsOther(TabInfo other)
        {
            return TabNumber == other.TabNumber && PageNumber == other.PageNumber &&
                   GroupId == other.GroupId && Title == other.Title;
        }

        /// <summary>
        /// TabNumber is ignored, so tab 3 with no title, group or page counts as empty.
        /// </summary>
        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(Title) && GroupId == 0 && PageNumber == 0;
        }
    }
}
