/*
 * Adds no members; every property comes from ConnectSpecificViewModel.
 */
using VelbeNo.UC.Portal.Models.BusinessLogic;
using VelbeNo.UC.Portal.Resources;

namespace VelbeNo.UC.Portal.Models.GeneralSettings;

public class FileSystemConfigurationViewModel : ConnectSpecificViewModel
{}
