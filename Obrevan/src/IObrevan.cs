using System.Threading.Tasks;
using System;
using System.Threading;

namespace Obrevan
{
	/// <summary>
	/// Represents a Obrevan mobile SDK instance
	/// </summary>
	public interface IObrevan
	{
		/// <summary>
		/// Logs in using the specified access token to the Obrevan Cloud.
		/// </summary>
		/// <param name="AccessToken">The Obrevan access token which can be obtained by oauth2 function invocation.</param>
		/// <param name="CancellationToken">The login operation can be cancelled by this token.</param>
		/// <returns>A <see cref="Task{Guid}"/> which returns the Obrevan UserId.</returns>
		/// <exception cref="ConnectionFailedException">The login failed because no connection to the cloud could be established.</exception>
		/// <exception cref="LoginFailedException">The login failed because of network connection issues or due to an invalid access token.</exception>
		/// <exception cref="TaskCanceledException">The login operation was cancelled.</exception>
		/// <exception cref="OperationCanceledException">The login operation was cancelled.</exception>
		Task<Guid> LoginAsync(string AccessToken, CancellationToken CancellationToken);

		/// <summary>
		/// Polls for keys, lock states, and events.
		/// </summary>
		/// <param name="CancellationToken">The poll operation can be cancelled by this token.</param>
		/// <returns>The <see cref="Task"/>.</returns>
		/// <exception cref="ConnectionFailedException">The poll failed because no connection to the cloud could be established.</exception>
		/// <exception cref="TaskCanceledException">The poll operation was cancelled.</exception>
		/// <exception cref="OperationCanceledException">The poll operation was cancelled.</exception>
		Task PollAsync(CancellationToken CancellationToken);

		/// <summary>
		/// Unlocks a lock specified by <paramref name="LockId"/>.
		/// </summary>
		/// <param name="LockId">The local lock identifier which can be retrieved by <see cref="QueryLocalKeysAsync(Guid, CancellationToken)"/></param>
		/// <param name="CancellationToken">The trigger operation can be cancelled by this token.</param>
		/// <exception cref="ConnectionFailedException">The operation failed because no connection to the cloud could be established.</exception>
		/// <exception cref="TaskCanceledException">The operation was cancelled.</exception>
		/// <exception cref="OperationCanceledException">The operation was cancelled.</exception>
		Task TriggerLockAsync(byte[] LockId, CancellationToken CancellationToken);

		/// <summary>
		/// Returns all valid local keys of the user identified by <paramref name="UserId"/>.
		/// </summary>
		/// <param name="UserId">The user identifier which can be retrieved by <see cref="LoginAsync(string, CancellationToken)"/></param>
		/// <param name="CancellationToken">The operation can be cancelled by this token.</param>
		/// <returns>A <see cref="Task"/> which returns all local key details of the user identified by <paramref name="UserId"/>.</returns>
		/// <exception cref="ConnectionFailedException">The operation failed because no connection to the cloud could be established.</exception>
		/// <exception cref="TaskCanceledException">The operation was cancelled.</exception>
		/// <exception cref="OperationCanceledException">The operation was cancelled.</exception>
		Task<KeyDetails[]> QueryLocalKeysAsync(Guid UserId, CancellationToken CancellationToken);
	}
}
