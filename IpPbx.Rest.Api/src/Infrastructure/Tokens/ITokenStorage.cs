/*
 * Disposable token store: add, delete, check for and read token metadata.
 */
namespace IpPbx.Rest.Api.Infrastructure.Tokens
{
	using System;

	public interface ITokenStorage : IDisposable
	{
		TokenMetadata GetMetadata(string token);

		bool HasMetadata(string token);

		bool Add(string token);

		bool Delete(string token);
	}
}
