/*
 * Carries the filter, sort and paging options for a device query; Validate normalises the paging
 * values and then runs data-annotation validation.
 */
using IpPbx.Configuration.Model.Entities;
using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters;

public class UserDcfDeviceQueryParameters
{
	public DcfDeviceType DcfDeviceType { get; set; } = DcfDeviceType.All;
	public int? UserId { get; set; }
	public int? DeviceId { get; set; }
	public UserDcfDeviceFilterColumn? FilterColumn { get; set; }
	public UserDcfDeviceColumn? SortColumn { get; set; }
	public string? Filter { get; set; }

	public bool Descending { get; set; } = false;

	public int? Page { get; set; }

	public int? PageSize { get; set; }

	public override string ToString() =>
			$" Types {DcfDeviceType}" +
			$", UserId: {UserId}" +
			$", FilterColumn: {FilterColumn}" +
			$", Filter: '{Filter}'" +
			$" Page: {Page}" +
			$", PageSize: {PageSize}" +
			$", SortColumn: {SortColumn}" +
			$", Descending: {Descending}";

	/// <summary>
	/// A page or page size of 0 becomes null, so zero counts as unset; ValidateObject then checks
	/// all properties and throws ValidationException if any check fails.
	/// </summary>
	public void Validate()
	{
		var context = new ValidationContext(this);
		if (Page == 0)
			Page = null;
		if (PageSize == 0)
			PageSize = null;
		Validator.ValidateObject(this, context, true);
	}
}
