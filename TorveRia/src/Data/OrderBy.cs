namespace TorveRia.Data
{
    /// <summary>One column of a sort order: its name and the direction.</summary>
    public class OrderBy
    {
        public OrderBy(string columnName, bool ascending)
        {
            ColumnName = columnName;
            Ascending = ascending;
        }

        public string ColumnName { get; private set; }

        public bool Ascending { get; set; }

        public override string ToString()
        {
            return ColumnName + (Ascending ? " ASC" : " DESC");
        }
    }
}
