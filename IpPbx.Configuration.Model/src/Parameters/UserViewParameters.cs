using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters;

public class UserViewParameters
{
	public UserFilterColumn FilterColumn { get; set; }
	public string? Filter { get; set; }

	public int? Page { get; set; }

	public int? PageSize { get; set; }

	public bool Descending { get; set; } = false;

	/// <summary>
	/// when set to true, system users will be included in the result regardless of
	/// <see cref="Filter"/>, <see cref="Page"/> and <see cref="PageSize"/> settings.
	/// In that case, result will contain all system users plus one page of (non-system) users where
	/// number of users is limited to PageSize and given page is selected.
	/// Filtering applies to non-system users only.
	/// When false, system users will be included in the result only if filter+page+pagesize condition is met.
	/// </summary>
	public bool IncludeSystemUsers { get; set; } = false;

	/// <summary>
	/// IncludeSystemUsers is not part of this text.
	/// </summary>
	public override string ToString() => $"FilterColumn: {FilterColumn}, Filter: '{Filter}', " +
																				$" Page: {Page}, PageSize: {PageSize}, Descending: {Descending}";

	/// <summary>
	/// A zero Page or PageSize becomes null before validating, so zero and absent are treated
	/// alike. The final true checks every attribute, not only Required.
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
