// Stand-in of the Office unified-communication type library (Microsoft.Office.Uc), which no registry
// serves: the interfaces, events and enums that the presence add-in (010) implements or uses, with the
// members it implements. Interface ids are not known here, so only in-process callers can use them.
namespace Microsoft.Office.Uc
{
    public enum OIInterface
    {
        oiInterfaceILyncClient = 1,
        oiInterfaceIAutomation = 2,
    }

    public enum ModalityTypes
    {
        ucModalityAudioVideo = 1,
    }

    public enum LyncClientCapabilityTypes
    {
        ucCapabilityAudio = 1,
    }

    public enum UnifiedCommunicationType
    {
        ucUnifiedCommunicationEnabled = 1,
    }

    public enum SupportedFeatures
    {
    }

    public enum SearchProviders
    {
    }

    public enum SearchFields
    {
    }

    public enum SearchOptions
    {
    }

    public enum SearchProviderStatusType
    {
    }

    public enum OrganizationStructureTypes
    {
    }
}
