/*
 * Base for the wrapper value types, holding a validity flag that is set at construction and
 * exposed read-only.
 */
namespace TorveRia.Proxies.ComplexDataTypes
{
	public class SComplexBase
	{
		protected bool valid;
    
    public bool Valid
    {
      get{ return this.valid; }
    }
    public SComplexBase(bool valid)
		{
      this.valid=valid;
		}
	}

}
