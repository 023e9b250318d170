namespace TorveRia.Data
{
    /// <summary>Base of the enumerators' filters: the filter values, keyed by the filter type's name.</summary>
    public abstract class Filter : System.Collections.DictionaryBase
    {
    }
}
