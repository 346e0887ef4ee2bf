#:project ../src/RALVAVEX.csproj
// Builds a success reply, then a failure reply, from the words given.
var r = new ApiResultModel().ToSucceedResult(string.Join(" ", args));
Show(r);
Show(r.ToFailResult($"failed: {string.Join(" ", args)}", 2));

static void Show(ApiResultModel r) => Console.WriteLine($"Success={r.Success} Code={r.Code} Msg={r.Msg} Data={r.Data}");
