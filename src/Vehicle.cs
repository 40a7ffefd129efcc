/*
 * Defines four plain record types (Vehicle, Appointment, RepairRecord and ExamBooking), where
 * every member is a string property over a private field, plus a class jiami that gathers
 * unrelated helpers. EncryptDES and DecryptDES are inverses: text passes through UTF-8, DES in a
 * CryptoStream and Base64, and either method returns its input unchanged on any exception.
 * SetValue rewrites a named connection string in the running executable's .config file, while
 * getCpu and GetDiskVolumeSerialNumber read identifiers through WMI. EncodeCode maps a
 * 24-character string to another 24-character string through the table setIntCode fills, refilling
 * that table itself and reusing the class's public arrays as scratch space on every call.
 */
using System;
using System.Text;
using System.Data;

namespace 驾校管理系统.BLL
{
    /// <summary>
    /// Every property is a string with no checks in its setter, so values keep whatever text is
    /// assigned, null included, and any parsing or validation falls to the code that reads or
    /// writes them.
    /// </summary>
    class Vehicle
    {
        private string _id;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _bh;
        public string bh
        {
            get { return _bh; }
            set { _bh = value; }
        }

        private string _cd;
        public string cd
        {
            get { return _cd; }
            set { _cd = value; }
        }

        private string _pp;
        public string pp
        {
            get { return _pp; }
            set { _pp = value; }
        }

        private string _cx;
        public string cx
        {
            get { return _cx; }
            set { _cx = value; }
        }

        private string _cp;
        public string cp
        {
            get { return _cp; }
            set { _cp = value; }
        }

        private string _yyzh;
        public string yyzh
        {
            get { return _yyzh; }
            set { _yyzh = value; }
        }

        private string _cllb;
        public string cllb
        {
            get { return _cllb; }
            set { _cllb = value; }
        }

        private string _fdjh;
        public string fdjh
        {
            get { return _fdjh; }
            set { _fdjh = value; }
        }

        private string _clsbh;
        public string clsbh
        {
            get { return _clsbh; }
            set { _clsbh = value; }
        }

        private string _bdh;
        public string bdh
        {
            get { return _bdh; }
            set { _bdh = value; }
        }

        private string _rhrq;
        public string rhrq
        {
            get { return _rhrq; }
            set { _rhrq = value; }
        }

        private string _qzbfrq;
        public string qzbfrq
        {
            get { return _qzbfrq; }
            set { _qzbfrq = value; }
        }

        private string _syxrq;
        public string syxrq
        {
            get { return _syxrq; }
            set { _syxrq = value; }
        }

        private string _syxjzrq;
        public string syxjzrq
        {
            get { return _syxjzrq; }
            set { _syxjzrq = value; }
        }

        private string _bxrq;
        public string bxrq
        {
            get { return _bxrq; }
            set { _bxrq = value; }
        }

        private string _bxjzrq;
        public string bxjzrq
        {
            get { return _bxjzrq; }
            set { _bxjzrq = value; }
        }

        private string _djpdrq;
        public string djpdrq
        {
            get { return _djpdrq; }
            set { _djpdrq = value; }
        }

        private string _djpdjzrq;
        public string djpdjzrq
        {
            get { return _djpdjzrq; }
            set { _djpdjzrq = value; }
        }

        private string _nsrq;
        public string nsrq
        {
            get { return _nsrq; }
            set { _nsrq = value; }
        }

        private string _nsjzrq;
        public string nsjzrq
        {
            get { return _nsjzrq; }
            set { _nsjzrq = value; }
        }

        private string _ejwhrq;
        public string ejwhrq
        {
            get { return _ejwhrq; }
            set { _ejwhrq = value; }
        }

        private string _ejwhjzrq;
        public string ejwhjzrq
        {
            get { return _ejwhjzrq; }
            set { _ejwhjzrq = value; }
        }

        private string _gmjg;
        public string gmjg
        {
            get { return _gmjg; }
            set { _gmjg = value; }
        }

        private string _gmrq;
        public string gmrq
        {
            get { return _gmrq; }
            set { _gmrq = value; }
        }

        private string _xsgls;
        public string xsgls
        {
            get { return _xsgls; }
            set { _xsgls = value; }
        }

        private string _llyh;
        public string llyh
        {
            get { return _llyh; }
            set { _llyh = value; }
        }

        private string _bz;
        public string bz
        {
            get { return _bz; }
            set { _bz = value; }
        }

        private string _scbz;
        public string scbz
        {
            get { return _scbz; }
            set { _scbz = value; }
        }


    }

    /// <summary>
    /// Follows the same pattern as Vehicle: string properties backed by private fields, with
    /// setters that only store the value.
    /// </summary>
    class Appointment
    {
        private string _id;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _xyid;
        public string xyid
        {
            get { return _xyid; }
            set { _xyid = value; }
        }

        private string _km;
        public string km
        {
            get { return _km; }
            set { _km = value; }
        }

        private string _yysj;
        public string yysj
        {
            get { return _yysj; }
            set { _yysj = value; }
        }

        private string _yyjg;
        public string yyjg
        {
            get { return _yyjg; }
            set { _yyjg = value; }
        }

        private string _czy;
        public string czy
        {
            get { return _czy; }
            set { _czy = value; }
        }

        private string _bz;
        public string bz
        {
            get { return _bz; }
            set { _bz = value; }
        }

    }

    /// <summary>
    /// No property here is computed from another; each setter stores its value independently of the
    /// rest.
    /// </summary>
    class RepairRecord
    {
        private string _cph;
        public string cph
        {
            get { return _cph; }
            set { _cph = value; }
        }

        private string _lwdw;
        public string lwdw
        {
            get { return _lwdw; }
            set { _lwdw = value; }
        }

        private string _wxxm;
        public string wxxm
        {
            get { return _wxxm; }
            set { _wxxm = value; }
        }

        private string _dw;
        public string dw
        {
            get { return _dw; }
            set { _dw = value; }
        }

        private string _dj;
        public string dj
        {
            get { return _dj; }
            set { _dj = value; }
        }

        private string _sl;
        public string sl
        {
            get { return _sl; }
            set { _sl = value; }
        }

        private string _je;
        public string je
        {
            get { return _je; }
            set { _je = value; }
        }

        private string _wxsj;
        public string wxsj
        {
            get { return _wxsj; }
            set { _wxsj = value; }
        }

        private string _czy;
        public string czy
        {
            get { return _czy; }
            set { _czy = value; }
        }

        private string _bz;
        public string bz
        {
            get { return _bz; }
            set { _bz = value; }
        }
        
    }

    /// <summary>
    /// Holds state only in the public arrays used by setIntCode and EncodeCode, plus the IV array;
    /// the other methods work on their arguments alone.
    /// </summary>
    class jiami
    {    
        /// <summary>
        /// Serves as the IV for both EncryptDES and DecryptDES, so a round trip works only while
        /// both read this same array; DES requires it to be exactly 8 bytes.
        /// </summary>
        byte[] Keys = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };//初始化一个8位的Key        
        /// <summary>
        /// Scratch space for EncodeCode; index 0 is never written, and slots 1 to 24 each hold one
        /// mapped value.
        /// </summary>
        public int[] intNumber = new int[25];
        public char[] Charcode = new char[25];
        /// <summary>
        /// Lookup table indexed by character code; setIntCode fills slots 1 to 126, so EncodeCode
        /// can only index characters whose code is below 127.
        /// </summary>
        public int[] intCode = new int[127];
        /// <summary>
        /// The key is the UTF-8 bytes of the first 8 characters of encryptKey. A key shorter than 8
        /// characters, or one whose first 8 characters do not encode to exactly 8 bytes, throws
        /// inside the try, and the plaintext is returned as is. The provider's default mode and
        /// padding apply, so the ciphertext is a whole number of 8-byte blocks before Base64.
        /// </summary>
        public string EncryptDES(string encryptString, string encryptKey)
        {
            try
            {
                byte[] rgbKey = Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);
                System.Security.Cryptography.DESCryptoServiceProvider dCSP = new System.Security.Cryptography.DESCryptoServiceProvider();
                System.IO.MemoryStream mStream = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(mStream, dCSP.CreateEncryptor(rgbKey, rgbIV), System.Security.Cryptography.CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock writes the padded last block; without it mStream would lack the
                // final block and DecryptDES would fail on the result.
                cStream.FlushFinalBlock();
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch
            {
                // The return type cannot distinguish failure from success, because a failed call
                // yields the original text.
                return encryptString;
            }
        }
        /// <summary>
        /// Reverses EncryptDES only when given the same first 8 key characters and the shared IV.
        /// Input that is not valid Base64, or that the decryptor rejects, throws, and the
        /// ciphertext string comes back unchanged.
        /// </summary>
        public string DecryptDES(string decryptString, string decryptKey)
        {
            try
            {
                byte[] rgbKey = Encoding.UTF8.GetBytes(decryptKey.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                System.Security.Cryptography.DESCryptoServiceProvider DCSP = new System.Security.Cryptography.DESCryptoServiceProvider();
                System.IO.MemoryStream mStream = new System.IO.MemoryStream();
                System.Security.Cryptography.CryptoStream cStream = new System.Security.Cryptography.CryptoStream(mStream, DCSP.CreateDecryptor(rgbKey, rgbIV), System.Security.Cryptography.CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                cStream.FlushFinalBlock();
                // Decodes as UTF-8, which matches how EncryptDES turned the plaintext into bytes.
                return Encoding.UTF8.GetString(mStream.ToArray());
            }
            catch
            {
                return decryptString;
            }
        }
        /// <summary>
        /// Edits the running executable's config file in place. The XPath with a leading //
        /// searches the whole document, so any add element with that name attribute has its
        /// connectionString replaced, wherever it sits. When none matches, a new add element is
        /// appended under configuration/connectionStrings, which must already exist for a new key.
        /// The file is saved back to the same path.
        /// </summary>
        public void SetValue(string AppKey, string AppValue)
        {
            System.Xml.XmlDocument xDoc = new System.Xml.XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities the file may
            // reference.
            xDoc.XmlResolver = null;
            xDoc.Load(System.Windows.Forms.Application.ExecutablePath + ".config");

            System.Xml.XmlNode xNode;
            System.Xml.XmlElement xElem1;
            System.Xml.XmlElement xElem2;
            xNode = xDoc.SelectSingleNode("configuration");

            xElem1 = (System.Xml.XmlElement)xNode.SelectSingleNode("//add[@name='" + AppKey + "']");
            if (xElem1 != null) xElem1.SetAttribute("connectionString", AppValue);
            else
            {
                xElem2 = xDoc.CreateElement("add");
                xElem2.SetAttribute("name", AppKey);
                xElem2.SetAttribute("connectionString", AppValue);
                xNode.SelectSingleNode("connectionStrings").AppendChild(xElem2);
            }
            xDoc.Save(System.Windows.Forms.Application.ExecutablePath + ".config");
        }
        /// <summary>
        /// Returns the Processorid of the first Win32_Processor instance only, because the loop
        /// breaks after one; with no instances the result stays null.
        /// </summary>
        public string getCpu()
        {
            string strCpu = null;
            System.Management.ManagementClass myCpu = new System.Management.ManagementClass("win32_Processor");
            System.Management.ManagementObjectCollection myCpuConnection = myCpu.GetInstances();
            foreach (System.Management.ManagementObject myObject in myCpuConnection)
            {
                strCpu = myObject.Properties["Processorid"].Value.ToString();
                break;
            }
            return strCpu;
        }
        /// <summary>
        /// Reads the volume serial number of drive D: only, since the drive letter is fixed in the
        /// object path.
        /// </summary>
        public string GetDiskVolumeSerialNumber()
        {
            //注意双引号的作用是定界符
            System.Management.ManagementObject disk = new System.Management.ManagementObject("win32_logicaldisk.deviceid=\"d:\"");
            // Get loads the instance's properties before GetPropertyValue reads them.
            disk.Get();
            return disk.GetPropertyValue("VolumeSerialNumber").ToString();
        }
        /// <summary>
        /// Fills intCode[1..126] with a repeating cycle: the counter starts at 4, each slot takes
        /// the next value, and the counter resets to 0 after 9 is stored. Slots 1 to 5 get 5 to 9,
        /// and from slot 6 on the cycle runs 1 to 9 with no 0; for example, intCode[6] is 1,
        /// intCode[14] is 9 and intCode[15] is 1. intCode[0] is never set.
        /// </summary>
        public void setIntCode()
        {
            int temp = 4;
            for (int i = 1; i < intCode.Length; i++)
            {
                temp = temp + 1;
                intCode[i] = temp;
                if (temp == 9)
                {
                    temp = 0;
                }
            }
        }
        /// <summary>
        /// shu must have at least 24 characters, each with a code below 127; only the first 24 are
        /// used, and a shorter string throws from Substring. Each character code is raised by
        /// intCode at that code. The sum is kept if it is an ASCII digit or letter, lowered by 10
        /// if it lies above 'z', and lowered by 9 otherwise.
        /// </summary>
        public string EncodeCode(string shu)
        {
            setIntCode();
            int i;
            for (i = 1; i < Charcode.Length; i++)
            {
                Charcode[i] = Convert.ToChar(shu.Substring(i - 1, 1));
            }
            for (i = 1; i < intNumber.Length; i++)
            {
                // Example: '0' is 48 and intCode[48] is 7, giving 55, which is '7'; 'A' is 65 and
                // intCode[65] is 6, giving 71, which is 'G'.
                intNumber[i] = intCode[Convert.ToInt32(Charcode[i])] + Convert.ToInt32(Charcode[i]);
            }
            // temp starts as null, and string concatenation treats null as empty, so the result is
            // exactly the 24 mapped characters.
            string temp = null;
            for (i = 1; i < intNumber.Length; i++)
            {
                if ((intNumber[i] >= 48) && (intNumber[i] <= 57))
                {
                    temp = temp + Convert.ToChar(intNumber[i]).ToString();
                }
                else if ((intNumber[i] >= 65) && (intNumber[i] <= 90))
                {
                    temp = temp + Convert.ToChar(intNumber[i]).ToString();
                }
                else if ((intNumber[i] >= 97) && (intNumber[i] <= 122))
                {
                    temp = temp + Convert.ToChar(intNumber[i]).ToString();
                }
                else
                {
                    // Example: '9' is 57 plus 7, giving 64, which falls between digits and
                    // letters, so subtracting 9 yields 55, '7'. 'z' is 122 plus 9, giving 131, and
                    // subtracting 10 yields 121, 'y'. Digit and letter inputs land back on digits
                    // or letters this way, while much smaller codes can come out as other
                    // characters.
                    if (intNumber[i] > 122)
                    {
                        temp = temp + Convert.ToChar(intNumber[i] - 10).ToString();
                    }
                    else
                    {
                        temp = temp + Convert.ToChar(intNumber[i] - 9).ToString();
                    }
                }
            }
            return temp;
        }

    }

    /// <summary>
    /// Follows the same string-property pattern as Appointment, sharing its xyid and km members but
    /// holding ksrq in place of yysj and yyjg.
    /// </summary>
    class ExamBooking
    {
        private string _id;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _xyid;
        public string xyid
        {
            get { return _xyid; }
            set { _xyid = value; }
        }

        private string _km;
        public string km
        {
            get { return _km; }
            set { _km = value; }
        }

        private string _ksrq;
        public string ksrq
        {
            get { return _ksrq; }
            set { _ksrq = value; }
        }

        private string _czy;
        public string czy
        {
            get { return _czy; }
            set { _czy = value; }
        }

        private string _bz;
        public string bz
        {
            get { return _bz; }
            set { _bz = value; }
        }

    }
}
