#:project ../src/RALVAVEX.csproj
// Builds a success reply, then a failure reply, from the words given.
var words = string.Join(" ", args);
var r = new ApiResultModel().ToSucceedResult(words);
Show(r);
Show(r.ToFailResult($"failed: {words}", 2));

static void Show(ApiResultModel r) => Console.WriteLine($"Success={r.Success} Code={r.Code} Msg={r.Msg} Data={r.Data}");
