namespace Com.Google.Android.Gms.Common.Api
{
	/// <summary>
	/// Base class for an object holding the results of a transaction that returns information about
	/// success/failure of the transaction (this status can be a generic success/failure or can have
	/// specific success/failure codes depending on the API).
	/// </summary>
	public interface Result
	{
		/// <summary>
		/// Returns the status information for the result.
		/// </summary>
		/// <returns>
		/// The status for the result, or null if there is an unrecoverable error in the
		/// infrastructure of the client used to make the request associated with this result (for
		/// example, the client {@link android.content.Context} was destroyed and reconnecting was
		/// not possible).
		/// </returns>
		Status getStatus ();
	}

	/// <summary>
	/// Base callback for an operation returning a <see cref="Result"/>.
	/// </summary>
	public interface ResultCallback<R> where  R :  Result
	{
		/// <summary>
		/// Called when this callback received its result. The result will be delivered to all
		/// callbacks except for {@link BatchResultCallback}s where each individual result within a
		/// <see cref="Batch_BatchResult"/> is mapped to its own callback and delivered as separate method
		/// calls.
		/// </summary>
		/// <param name="result">{@link Result} returned.</param>
		void onResult (R arg_Result_1);
	}
}
