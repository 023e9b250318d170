// Stand-in of Microsoft.Lync.Model.Contact (the messaging client's model assembly is not served):
// only the type is used, as the contact a search result carries.
namespace Microsoft.Lync.Model
{
    public class Contact
    {
    }
}
