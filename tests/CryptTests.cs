/*
 * Checks Crypt against fixed values: GetMD5Hash must give the lowercase hex MD5 digest of a known
 * sentence, and Base64Encode's output must decode through Base64Decode back to the same ASCII
 * bytes.
 */
using System.Text;
using FreePDFTablet;
using Xunit;

namespace FreePDFTablet.Tests
{
    public class CryptTests
    {
        [Fact]
        public void Md5OfKnownTextIsItsPublishedDigest()
        {
            Assert.Equal("9e107d9d372bb6826bd81d3542a419d6", new Crypt().GetMD5Hash("The quick brown fox jumps over the lazy dog"));
        }

        [Fact]
        public void Base64DecodeGivesBackWhatBase64EncodeTook()
        {
            Crypt crypt = new Crypt();
            string encoded = crypt.Base64Encode("serial|||1700000000");
            Assert.Equal("c2VyaWFsfHx8MTcwMDAwMDAwMA==", encoded);
            Assert.Equal("serial|||1700000000", Encoding.ASCII.GetString(crypt.Base64Decode(encoded)));
        }
    }
}
