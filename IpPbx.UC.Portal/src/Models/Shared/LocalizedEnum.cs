namespace IpPbx.UC.Portal.Models.Shared
{
    /// <summary>
    /// One choice of a selection list: its value and the localized label shown for it.
    /// </summary>
    public class LocalizedEnum<T>
    {
        public T Value { get; set; }

        public string Label { get; set; }
    }
}
