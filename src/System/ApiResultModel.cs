/*
 * Carries an API response's code, message and payload; the fail and succeed helpers overwrite
 * fields on the same instance and return it for chaining.
 */
namespace System;

public class ApiResultModel<T>
{
	public int Code { get; set; }
	public string Msg { get; set; } = "";
	public T? Data { get; set; }
	/// <summary>
	/// Only code zero counts as success; the default fail code 1 reads false.
	/// </summary>
	public bool Success => Code == 0;

	public ApiResultModel<T> ToFailResult(string msg = "fail", int errCode = 1)
	{
		Msg = msg;
		Code = errCode;
		return this;
	}

	public ApiResultModel<T> ToSucceedResult(T? body = default, string msg = "success", int code = 0)
	{
		Msg = msg;
		Code = code;
		Data = body;
		return this;
	}
}

public class ApiResultModel : ApiResultModel<string>
{
	public ApiResultModel()
	{
		Data = string.Empty;
	}

	/// <summary>
	/// Hides the base helper so chained calls keep this string-typed subclass.
	/// </summary>
	public new ApiResultModel ToFailResult(string msg = "fail", int code = 1)
	{
		Msg = msg;
		Code = code;
		return this;
	}

	public new ApiResultModel ToSucceedResult(string body = "", string msg = "success", int code = 0)
	{
		Msg = msg;
		Code = code;
		Data = body;
		return this;
	}
}

public static class ApiResultModelExtensions
{
	public static void ToErrorMsg<T>(this ApiResultModel<T> result, string msg = "", int code = 1)
	{
		result.Code = code;
		result.Msg = msg;
	}
}
