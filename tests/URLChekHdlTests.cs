/*
 * Tests that Chk_EctdSign returns "1" and the echostr when the signature matches, and "-1" first
 * otherwise.
 */
using WeChatAPIC_DAL;
using Xunit;

public class URLChekHdlTests
{
    // SHA1 of "1700000000YOUR_WECHAT_TOKENabc": token, timestamp and nonce "abc", sorted and joined.
    const string Signature = "1ea86ee0a53e1515534eb5984ee171025f704720";

    /// <summary>
    /// Checks both elements: the flag and the echoed string.
    /// </summary>
    [Fact]
    public void ValidSignatureReturnsEchostr() =>
        Assert.Equal(new[] { "1", "echo" }, new URLChekHdl().Chk_EctdSign("abc", "echo", Signature, "1700000000"));

    /// <summary>
    /// One case sends an empty signature; the other changes the nonce so the fixed hash no longer
    /// matches.
    /// </summary>
    [Theory]
    [InlineData("abc", "")]
    [InlineData("abd", Signature)]
    public void BadSignatureReturnsMinusOne(string nonce, string signature) =>
        Assert.Equal("-1", new URLChekHdl().Chk_EctdSign(nonce, "echo", signature, "1700000000")[0]);
}
