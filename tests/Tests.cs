/*
 * Checks that the ApiResultModel reply builders change the reply they are called on and chain:
 * success and fail set the message and code, fail and error keep Data, and Success follows Code
 * rather than the method called. Also reads EnumLanguageAttribute back through reflection and pins
 * ApiModule's names.
 */
using System.Reflection;
using RALVAVEX;
using RALVAVEX.Infrastructure.Enum;

namespace Tests;

[EnumLanguage(ResourceType = typeof(string), Code = "lang")]
enum Tagged { A }

public class Tests
{
	[Fact]
	public void SucceedSetsAllAndSuccessFollowsCode()
	{
		var r = new ApiResultModel<int>();
		Assert.Same(r, r.ToSucceedResult(5));
		Assert.Equal((5, "success", 0, true), (r.Data, r.Msg, r.Code, r.Success));
		// A success call with code 2 still gives Success false.
		Assert.False(r.ToSucceedResult(6, "m", 2).Success);
	}

	[Fact]
	public void FailKeepsData()
	{
		var r = new ApiResultModel<int>().ToSucceedResult(5).ToFailResult();
		Assert.Equal((5, "fail", 1, false), (r.Data, r.Msg, r.Code, r.Success));
	}

	[Fact]
	public void ErrorMsgSetsCodeAndMsgOnly()
	{
		var r = new ApiResultModel<int>().ToSucceedResult(5);
		// The return value is ignored, so the change must land on r itself.
		r.ToErrorMsg("e");
		Assert.Equal((5, "e", 1, false), (r.Data, r.Msg, r.Code, r.Success));
	}

	[Fact]
	public void StringReplyStartsEmptyAndChains()
	{
		// A new reply's Data is an empty string, not null.
		Assert.Equal("", new ApiResultModel().Data);
		ApiResultModel r = new ApiResultModel().ToSucceedResult("b").ToFailResult("m", 7);
		Assert.Equal(("b", "m", 7), (r.Data, r.Msg, r.Code));
	}

	[Fact]
	public void EnumLanguageIsReadAndOnEnumsOnce()
	{
		var a = typeof(Tagged).GetCustomAttribute<EnumLanguageAttribute>()!;
		Assert.Equal((typeof(string), "lang"), (a.ResourceType, a.Code));
		var u = typeof(EnumLanguageAttribute).GetCustomAttribute<AttributeUsageAttribute>()!;
		Assert.Equal((AttributeTargets.Enum, false), (u.ValidOn, u.AllowMultiple));
	}

	[Fact]
	public void ApiModuleHoldsOnlyCms() => Assert.Equal(["CMS"], Enum.GetNames<ApiModule>());
}
