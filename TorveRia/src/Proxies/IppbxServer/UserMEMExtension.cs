/*
 * Declares a class with no fields or logic, only a public parameterless constructor, so its
 * instances carry no data.
 */
namespace TorveRia.Proxies.IppbxServer
{
	using System.ServiceModel;

	using TorveRia.Proxies.ComplexDataTypes;
	
	using TorveRia;
	using CDSClient = TorveRia;
	using TorveRia.WSIppbxServerFacade;

	public class UserMEMExtension
	{
        public UserMEMExtension() { }
    }





}
