namespace SolverRunner
{
    /// <summary>
    /// Outcome of a call: FromValue sets Succeeded, FromError leaves Value at default(T), which is
    /// null for reference types, so Value is only meaningful when Succeeded is true.
    /// </summary>
    internal sealed class Result<T>
    {
        public Result(bool succeeded, string message, T value) { Succeeded = succeeded; Message = message; Value = value; }
        public bool Succeeded { get; private set; }
        public string Message { get; private set; }
        public T Value { get; private set; }
        public static Result<T> FromValue(T value, string message) { return new Result<T>(true, message, value); }
        public static Result<T> FromError(string message) { return new Result<T>(false, message, default(T)); }
    }
    internal sealed class LicenseClaims
    {
        public string Product { get; set; }
        public string LicenseAccountId { get; set; }
        public string InstallationId { get; set; }
        public string ExpiresAt { get; set; }
        public string Subject { get; set; }
    }
    internal sealed class TokenResponse
    {
        public string Token { get; set; }
    }
    internal sealed class RunDetails
    {
        public string RunId { get; set; }
        public string Status { get; set; }
        public int Completed { get; set; }
        public int Total { get; set; }
        public string Message { get; set; }
        public bool Attempts { get; set; }
        public string StartedAt { get; set; }
        public string FinishedAt { get; set; }
    }
    internal sealed class SeatQuotaResponse
    {
        public string Account { get; set; }
        /// <summary>
        /// The local licensing service's checkout/session reply puts the pending licence key in
        /// Account and the checkout URL in this field.
        /// </summary>
        public string AvailableSeats { get; set; }
    }
    internal sealed class ReceiptResponse
    {
        public string ReceiptId { get; set; }
    }
}
