using System.ComponentModel.DataAnnotations;

namespace IpPbx.Configuration.Model.Parameters;

/// <summary>
/// Data structure to hold credentials for S3 authentication.
/// </summary>
public class S3Credentials
{
	/// <summary>
	/// Access key identifier
	/// </summary>
	[Required]
	public string AccessKey { get; set; } = null!;

	/// <summary>
	/// Secret access key
	/// </summary>
	[Required]
	public string SecretKey { get; set; } = null!;
}

/// <summary>
/// Configuration parameters needed to interact with S3 storage.
/// </summary>
public class S3Configuration
{
	/// <summary>
	/// Indicates what operations are performed.
	/// </summary>
	public S3ConfigAction Action { get; set; }

	/// <summary>
	/// Specifies the URL that this client will connect to for S3 interactions.
	/// </summary>
	public string ServiceUrl { get; set; } = null!;

	/// <summary>
	/// Optional credentials used to authenticate subsequent S3 interactions.
	/// </summary>
	public S3Credentials Credentials { get; set; } = null!;
}
