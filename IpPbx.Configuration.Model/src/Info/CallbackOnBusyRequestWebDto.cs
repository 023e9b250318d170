/*
 * Carries one callback-on-busy request, checked by data-annotation validation;
 * PutCallbackOnBusyRequestsParameters holds a list of them.
 */
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Info;

public class CallbackOnBusyRequestWebDto
{
	[Required]
	[Display(Name = "Item ID")]
	public int ItemId { get; set; } = 0;

	[Required(AllowEmptyStrings = false)]
	[Display(Name = "Time")]
	public string Time { get; set; } = null!;

	/// <summary>
	/// A null value fails validation but an empty string passes, unlike Time above, where an empty
	/// string is rejected.
	/// </summary>
	[Required(AllowEmptyStrings = true)]
	[MaxLength(256)]
	[StringLength(256)]
	[Display(Name = "Peers number")]
	public string PeersNumber { get; set; } = null!;

	[MaxLength(256)]
	[StringLength(256)]
	[Display(Name = "Peers pbx user name")]
	public string? PeersPbxUserName { get; set; }

	[Display(Name = "Peer user ID")]
	public int? PeerUserId { get; set; }

	[MaxLength(256)]
	[StringLength(256)]
	[Display(Name = "Own extension")]
	public string? OwnExtension { get; set; }

	[Required]
	[Display(Name = "Singaled")]
	public bool Singaled { get; set; } = false;

	[Required]
	[Display(Name = "Own line")]
	public int OwnLine { get; set; } = 0;
}
