/*
 * Concrete public number entry that adds one rule to its base: a Number is stored only when
 * NumberHelper.IsNumberCanonical accepts it, otherwise SConfigDataException is thrown before the
 * base setter runs.
 */
namespace TorveRia.Proxies.PublicNumbers
{
using TorveRia;
using TorroTia.Helpers;

public class PublicNumberEntry : PublicNumberEntryBase
{
    public PublicNumberEntry() : base()
    {
    }
    internal PublicNumberEntry(PublicNumberEnum Enum, WSPublicNumber.TPublicNumberEnum.TPublicNumberEntry TEntry) : base(Enum, TEntry)
    {
    }

    public override string Number
    {
        get => base.Number;
        set
        {
            if (!NumberHelper.IsNumberCanonical(value))
            {
                throw new TorroTia.Exceptions.SConfigDataException(TorroTia.Exceptions.SMessageResources.NO_CANONICAL_NUMBER);
            }
            base.Number = value;
        }
    }

}//public class PublicNumberEntry
}//namespace TorveRia.Proxies.PublicNumbers
