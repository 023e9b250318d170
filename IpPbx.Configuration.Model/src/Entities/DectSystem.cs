namespace IpPbx.Configuration.Model.Entities
{
    /// <summary>
    /// A DECT system: its base stations share one SARI and one master base.
    /// </summary>
    public class DectSystem
    {
        public int DectSystemId { get; set; }

        public string Type { get; set; }

        public string Name { get; set; }

        public string Sari { get; set; }

        public string Pin { get; set; }

        public string MasterBaseMacAddress { get; set; }

        public bool IsSariRequired { get; set; }

        public int MaxBaseStations { get; set; }

        public int MaxHandsets { get; set; }
    }
}
