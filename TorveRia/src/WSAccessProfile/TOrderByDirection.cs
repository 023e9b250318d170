namespace TorveRia.WSAccessProfile {
    
    /// <summary>The sort direction of the older ASMX schema (see TOrderBy.m_OrderDirection).</summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.oblero.de")]
    public enum TOrderByDirection {
        
        eAscending,
        
        eDescending,
    }
}
