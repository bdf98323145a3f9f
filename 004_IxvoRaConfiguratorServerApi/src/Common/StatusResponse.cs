/*
 * Result wrappers that hold either a success value or a failure. Methods mostly build them through
 * implicit conversions, so they can return a plain value, an error, or one of the marker objects
 * on the non-generic StatusResponse class. StatusResponse<TValue> keeps only a success flag and a
 * value. StatusResponse<TValue, TError> also keeps an error, and StatusResponseVoid<TError> keeps
 * no value at all. Converting back to TValue throws on a failure, so callers should check Success
 * before unwrapping.
 */
namespace IxvoRa.Configurator.Server.Api.Common;
using System;
using System.Collections.Generic;

/// <summary>
/// Represents the status of an attempted action, including success or failure and an optional error message.
/// </summary>
public readonly struct StatusResponse<TValue>
{
    /// <summary>
    /// A default(StatusResponse&lt;TValue&gt;) has Success false, so an uninitialised struct reads
    /// as a failure.
    /// </summary>
    public bool Success { get; init; }

    public TValue? Value { get; init; }

    /// <summary>
    /// The ErrorHelper carries no data, so `return StatusResponse.Error;` yields a failure with
    /// Value left at default.
    /// </summary>
    public static implicit operator StatusResponse<TValue>(StatusResponse.ErrorHelper errorHelper) =>
        StatusResponse<TValue>.MakeError();

    /// <summary>
    /// Gives a success whose Value is default(TValue), for example null for reference types or 0
    /// for int.
    /// </summary>
    public static implicit operator StatusResponse<TValue>(StatusResponse.DefaultHelper value) =>
        new StatusResponse<TValue>() { Success = true, Value = default };

    public static StatusResponse<TValue> MakeSuccess(TValue value) =>
        new StatusResponse<TValue>() { Success = true, Value = value };

    public static StatusResponse<TValue> MakeError() =>
        new StatusResponse<TValue>() { Success = false };

    /// <summary>
    /// Lets a method return a TValue directly; a null value still becomes a success here.
    /// </summary>
    public static implicit operator StatusResponse<TValue>(TValue value) => 
        new StatusResponse<TValue>() { Success = true, Value = value };

    /// <summary>
    /// Unwrapping a failure throws InvalidCastException, so `TValue x = response;` should only run
    /// once Success is known to be true.
    /// </summary>
    public static implicit operator TValue(StatusResponse<TValue> response)
    {
        if (!response.Success)
        {
            throw new InvalidCastException("The response is not a success.");
        }
        return response.Value!;
    }

    // Equality members.
    public bool Equals(StatusResponse<TValue> other)
    {
        if (Success != other.Success)
        {
            return false;
        }

        // Value is compared even for failures. Failures made by MakeError or the ErrorHelper
        // conversion both hold default Value, so they compare equal.
        return EqualityComparer<TValue?>.Default.Equals(Value, other.Value);
    }

    public override bool Equals(object? obj) =>
        obj is StatusResponse<TValue> other && Equals(other);

    /// <summary>
    /// Uses only Success, so all successes share one hash. This stays consistent with Equals
    /// because equal responses always have equal Success.
    /// </summary>
    public override int GetHashCode() => Success ? 1 : 0;
}

/// <summary>
/// Two-sided result in which a failure carries a TError; the constructors and factories leave the
/// unused side at default.
/// </summary>
public readonly struct StatusResponse<TValue, TError>
{
    private StatusResponse(bool success, TValue? value, TError? error)
    {
        Success = success;
        Value = value;
        Error = error;
    }

    public bool Success { get; init; }
    public TValue? Value { get; init; }
    public TError? Error { get; init; }

    public StatusResponse(TValue value)
    {
        // Clears every field first, so Error stays default in a success built by this constructor.
        this = default;
        Value = value;
        Success = true;
    }

    public StatusResponse(TError error)
    {
        this = default;
        Error = error;
        Success = false;
    }

    public static StatusResponse<TValue, TError> MakeError(TError error) =>
        new StatusResponse<TValue, TError>(false, default, error);

    public static StatusResponse<TValue, TError> MakeSuccess(TValue value) =>
        new StatusResponse<TValue, TError>(true, value, default);

    public static implicit operator StatusResponse<TValue, TError>(StatusResponse.DefaultHelper value) =>
        new StatusResponse<TValue, TError>() { Success = true, Value = default };

    public static implicit operator StatusResponse<TValue, TError>(TValue value) =>
        new StatusResponse<TValue, TError>() { Success = true, Value = value };

    /// <summary>
    /// If TValue and TError are the same type, a bare value matches both this conversion and the
    /// TValue one, so MakeSuccess or MakeError must state the intent.
    /// </summary>
    public static implicit operator StatusResponse<TValue, TError>(TError error) =>
        new StatusResponse<TValue, TError>() { Success = false, Error = error };

    /// <summary>
    /// Unpacks the error held by StatusResponse.MakeError(e), so `return
    /// StatusResponse.MakeError(e);` converts without naming both type arguments.
    /// </summary>
    public static implicit operator StatusResponse<TValue, TError>(StatusResponse.ErrorHelper<TError> error) =>
        new StatusResponse<TValue, TError>() { Success = false, Error = error.Error };

    public static implicit operator TValue(StatusResponse<TValue, TError> response)
    {
        if (!response.Success)
        {
            throw new InvalidCastException("The response is not a success.");
        }
        return response.Value!;
    }

    // Equality members.
    public bool Equals(StatusResponse<TValue, TError> other)
    {
        if (Success != other.Success)
        {
            return false;
        }

        // Compares only the side that matters: failures by Error, successes by Value. Stray data
        // on the unused side is ignored.
        return !Success
            ? EqualityComparer<TError?>.Default.Equals(Error, other.Error)
            : EqualityComparer<TValue?>.Default.Equals(Value, other.Value);
    }

    public override bool Equals(object? obj) =>
        obj is StatusResponse<TValue, TError> other && Equals(other);

    /// <summary>
    /// Hashes the same side that Equals compares, so equal responses get equal hashes.
    /// </summary>
    public override int GetHashCode() =>
        !Success ? HashCode.Combine(Error) : HashCode.Combine(Value);
}

/// <summary>
/// Represents the status of an attempted action, including success or failure and an optional error message.
/// </summary>
public struct StatusResponseVoid<TError>
{
    /// <summary>
    /// Defaults to false, so default(StatusResponseVoid&lt;TError&gt;) is a failure with a default
    /// Error.
    /// </summary>
    public bool Success { get; init; }

    public TError? Error { get; init; }

    /// <summary>
    /// Lets `return StatusResponse.Success;` produce a success with no error.
    /// </summary>
    public static implicit operator StatusResponseVoid<TError>(StatusResponse.SuccessHelper successHelper) =>
        StatusResponseVoid<TError>.MakeSuccess();

    public static StatusResponseVoid<TError> MakeSuccess() =>
        new StatusResponseVoid<TError>() { Success = true };

    public static StatusResponseVoid<TError> MakeError(TError error) =>
        new StatusResponseVoid<TError>() { Success = false, Error = error };

    /// <summary>
    /// Any TError converts to a failure, so `return someError;` works in a method returning this
    /// type.
    /// </summary>
    public static implicit operator StatusResponseVoid<TError>(TError error) =>
        new StatusResponseVoid<TError>() { Success = false, Error = error };
}

/// <summary>
/// Holds marker instances whose only job is to select an implicit conversion on the generic
/// structs. Error, Success and Default are each one shared static instance.
/// </summary>
public sealed class StatusResponse
{
    public static readonly ErrorHelper Error = new ErrorHelper();
    public static readonly SuccessHelper Success = new SuccessHelper();
    public static readonly DefaultHelper Default = new DefaultHelper();

    /// <summary>
    /// TError is inferred from the argument, so callers write StatusResponse.MakeError(e) without
    /// type arguments.
    /// </summary>
    public static ErrorHelper<TError> MakeError<TError>(TError error) => new ErrorHelper<TError>(error);

    public sealed class ErrorHelper
    {
    }

    public sealed class SuccessHelper
    {
    }

    public sealed class DefaultHelper
    {
    }

    public sealed class ErrorHelper<TError>
    {
        public TError? Error { get; init; }

        public ErrorHelper(TError error)
        {
            Error = error;
        }
    }
}
