/*
 * Tests that pin down how the business layer's jiami class behaves. They cover DES encryption
 * against a fixed known ciphertext, the input coming back unchanged when encryption or decryption
 * fails, and connection strings being written into the running program's own config file. They
 * also check reading of processor and volume identifiers and the EncodeCode character shift. The
 * config tests share one file on disk, so they use a fresh GUID as the value or name and earlier
 * runs cannot satisfy them.
 */
using System;
using System.Xml;
using Xunit;
using 驾校管理系统.BLL;

namespace 驾校管理系统.Tests
{
    public class JiamiTests
    {
        private readonly jiami jm = new jiami();

        [Fact]
        public void EncryptDESIsDesWithTheKeysFirstEightCharactersAndDecryptDESUndoesIt()
        {
            string text = "Data Source=.;Initial Catalog=school";
            // openssl enc -des-cbc -K 3132333435363738 -iv 0000000000000000 | base64
            string cipher = jm.EncryptDES(text, "12345678abc");
            Assert.Equal("t2GsDC+phL9SV5UbGh+FCzwRowH2uwzOqyfIYR63+YNedx+2l8No7g==", cipher);
            // Decrypting with a key that shares only the first eight characters must succeed,
            // which shows the characters after the eighth are ignored.
            Assert.Equal(text, jm.DecryptDES(cipher, "12345678xyz"));
        }

        [Fact]
        public void EncryptDESAndDecryptDESGiveTheirInputBackOnAFailure()
        {
            // A seven-character key makes encryption fail, and the test expects the plaintext back
            // rather than an exception.
            Assert.Equal("Data Source=.", jm.EncryptDES("Data Source=.", "1234567"));
            // This input is not a ciphertext EncryptDES could produce, so decryption fails and the
            // input must come back unchanged.
            Assert.Equal("Data Source=.", jm.DecryptDES("Data Source=.", "12345678"));
        }

        [Fact]
        public void SetValueWritesTheConnectionStringIntoTheProgramsOwnConfig()
        {
            // A new GUID each run means a value left in the config by an earlier run cannot make
            // this pass.
            string value = Guid.NewGuid().ToString();
            jm.SetValue("school", value);
            XmlDocument config = new XmlDocument();
            // Parses the file itself instead of asking ConfigurationManager, whose cached sections
            // would not show what SetValue wrote.
            config.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            Assert.Equal(value, config.SelectSingleNode("//add[@name='school']/@connectionString").Value);
        }

        [Fact]
        public void SetValueAddsANameTheConfigLacksAsAConnectionStringOnce()
        {
            // A GUID name is certain to be missing from the config, so the first call has to add
            // it and the second must overwrite rather than add again.
            string name = Guid.NewGuid().ToString();
            jm.SetValue(name, "first");
            jm.SetValue(name, "second");
            XmlDocument config = new XmlDocument();
            config.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            // Joining the name into the XPath is harmless because a GUID holds only hex digits and
            // hyphens.
            XmlNodeList added = config.SelectNodes("/configuration/connectionStrings/add[@name='" + name + "']");
            Assert.Equal(1, added.Count);
            Assert.Equal("second", added[0].Attributes["connectionString"].Value);
        }

        [Fact]
        public void GetCpuAndGetDiskVolumeSerialNumberReadTheMachinesIdentifiers()
        {
            // the values of stubs/System.Management/wmi.txt
            Assert.Equal("BFEBFBFF000906EA", jm.getCpu());
            Assert.Equal("1A2B3C4D", jm.GetDiskVolumeSerialNumber());
        }

        [Fact]
        public void EncodeCodeAddsSetIntCodesTableAndKeepsTheResultALetterOrDigit()
        {
            // c + intCode[c]: B+7=I F+2=H E+1=F 0+7=7 9+7=64-9=7 6+4=58-9=1 A+6=G 1+8=9 a+2=c
            // 2+9=59-9=2 b+3=e 3+1=4 x+7=127-10=u y+8=129-10=w z+9=131-10=y
            Assert.Equal("IHFIHIHH777771FG9c2e4uwy", jm.EncodeCode("BFEBFBFF000906EA1a2b3xyz"));
        }
    }
}
