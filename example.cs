#:project src
// Usage: dotnet run example.cs <nonce> <echostr> <signature> <timestamp>
var result = new WeChatAPIC_DAL.URLChekHdl().Chk_EctdSign(args[0], args[1], args[2], args[3]);
Console.WriteLine(result[0]);
Console.WriteLine(result[1]);
