/*
 * Builds a machine or hardware-key identifier, scrambles it into a code made only of digits and
 * letters, and queries a hardware key through SoftKeyPWD. GetEncryption is the entry point for the
 * code: it picks GetCPUID or GetDogId by AuthorizeType, then XORs each character with the
 * character at the same position in a fixed key and folds each result into the ranges 0-9, A-Z or
 * a-z. GetDog and GetDogEypn each create their own SoftKeyPWD and look up its port first, so they
 * share no state with each other or with GetEncryption.
 */
using System;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace MelviRel.ToolBar.Help
{
    class AuthorizeManager
    {
        /// <summary>
        /// 获取CPU编号
        /// </summary>
        /// <returns></returns>
        internal static string GetCPUID()
        {
            // If WMI returns no processor, or the query throws before the first result, the empty
            // string is returned.
            String uid = "";
            try
            {
                ManagementObjectSearcher cimobject1 = new ManagementObjectSearcher("Select ProcessorID From Win32_processor");
                ManagementObjectCollection moc1 = cimobject1.Get();
                // Each processor overwrites uid, so with several processors only the last one's ID
                // is kept.
                foreach (ManagementObject mo in moc1)
                {
                    uid = mo["ProcessorID"].ToString();

                    // Each insert lands at the next odd index, so the ten fixed letters end up
                    // interleaved with the first ten ID characters: id0, letter, id1, letter, and
                    // so on up to id9, letter, then the rest of the ID. Insert(19) needs at least
                    // 19 characters, so an ID shorter than ten characters throws, and the catch
                    // returns the partly built value.
                    uid = uid.Insert(1, "A");
                    uid = uid.Insert(3, "R");
                    uid = uid.Insert(5, "C");
                    uid = uid.Insert(7, "E");
                    uid = uid.Insert(9, "Y");
                    uid = uid.Insert(11, "E");
                    uid = uid.Insert(13, "S");
                    uid = uid.Insert(15, "N");
                    uid = uid.Insert(17, "E");
                    uid = uid.Insert(19, "T");
                }

                return uid;
            }
            catch (Exception)
            {
                return uid;
            }
        }

        /// <summary>
        /// The key is indexed at the same position as the identifier, so the identifier must not be
        /// longer than the key.
        /// </summary>
        internal static string GetEncryption(AuthorizeType type)
        {
            String str = "";
            switch (type)
            {
                case AuthorizeType.CODEAuthorize:
                    str = GetCPUID();
                    break;
                case AuthorizeType.DOGAuthorize:
                    str = GetDogId();
                    break;
            }

            /*加密开始*/
            string key = "AUTHORIZATION-KEY-PLACEHOLDER-XXXX";
            char[] p = key.ToCharArray();//密钥数组  

            char[] c = str.ToCharArray();  //CPUID数组    
            StringBuilder sb;
            for (int m = 0; m < c.Length; m++)  //循环异或      
            {
                int i = (int)c[m];  //取出CPUID一字符，并转换为十进制   
                int j = (int)p[m];  //获取对应密钥一字符，并转换为十进制  

                // Both values are written as 8-digit binary strings and compared digit by digit,
                // and unequal digits give '1', so the inner loop computes i XOR j by hand.
                char[] iStr = Convert.ToString(i, 2).PadLeft(8, '0').ToCharArray();  //十进制转换为二进制，并格式化为八位，将八位二进制存储到数组     
                char[] jStr = Convert.ToString(j, 2).PadLeft(8, '0').ToCharArray();  //同上，并赋值给数组     

                for (int k = 0; k < iStr.Length; k++)  //循环二进制位数      
                {
                    if (iStr[k] == jStr[k])  //异或操作      
                        iStr[k] = '0';
                    else
                        iStr[k] = '1';
                }
                sb = new StringBuilder();
                sb.Append(iStr);
                i = Convert.ToInt32(sb.ToString(), 2);   //将运算后的二进制，转换为十进制      

                // The loop repeats until i is a digit (48-57), a capital (65-90) or a lowercase
                // letter (97-122). For example, an XOR result of 5 becomes 53 ('5'), 60 becomes 70
                // ('F'), and 125 becomes 3 on the first pass and 51 ('3') on the next.
                while (
                        (i < 48 || i > 57 && i < 65 || i > 90 && i < 97 || i > 122))    //如果运算后的十进制不是数字或字符     
                {
                    if (i < 48)  //将十进制变大，可用大于二进制位数范围内最大十进制  +  48     
                    {
                        // Adding 48 can land in a gap between ranges, so the inner checks step
                        // past it in the same pass; for example, 12 becomes 60 and then 70.
                        i += 48;    //模拟进位     
                        if (i > 57 && i < 65)  //如果仍不是字符或数字     
                            i += 10;   //模拟再进位     
                        else if (i > 90 && i < 97)  //如果仍不是字符     
                            i += 10;    //模拟再进位      
                    }
                    else if (i > 57 && i < 65)   //判断仍不是字符或数字     
                        i += 10;    //同上     
                    else if (i > 90 && i < 97)   //判断仍不是字符    
                        i += 10;    //同上     
                    else if (i > 122)   //判断十进制是否越界     
                        i -= 122;    //借位操作     
                }
                // The output keeps the identifier's length, with one character per input
                // character.
                c[m] = (char)i;  //并将最终得到的结果（字符）重新存储到序列号数组  

            }
            /*加密结束*/
            sb = new StringBuilder();
            sb.Append(c);
            return sb.ToString();  //返回加密后的字符序列  
        }
        /// <summary>
        /// Uses a fixed 12-digit string in place of a hardware ID and applies the same letter
        /// interleaving as GetCPUID, which gives a 22-character value.
        /// </summary>
        internal static string GetDogId()
        {
            string DogEId = "071213141025";

            DogEId = DogEId.Insert(1, "A");
            DogEId = DogEId.Insert(3, "R");
            DogEId = DogEId.Insert(5, "C");
            DogEId = DogEId.Insert(7, "E");
            DogEId = DogEId.Insert(9, "Y");
            DogEId = DogEId.Insert(11, "E");
            DogEId = DogEId.Insert(13, "S");
            DogEId = DogEId.Insert(15, "N");
            DogEId = DogEId.Insert(17, "E");
            DogEId = DogEId.Insert(19, "T");
            return DogEId;
        }
        internal static string GetDogEypn()
        {
            SoftKeyPWD skp = new SoftKeyPWD();
            string sDog_S1 = "";
            string sWorkPort = "";
            // FindPort's return value is ignored here; only the result of the read below is
            // checked.
            skp.FindPort(0, ref sWorkPort);
            String strPassword = "DONGLE-PASSWORD-PLACEHOLDER";
            string ss = "";
            // The password must have at least 16 characters or Substring throws. The loop keeps
            // the characters at indices 1, 3, ..., 15, so it builds an 8-character string that is
            // passed as both password arguments.
            strPassword = strPassword.Substring(0, 16);
            for (int i = 1; i <= 16; i++)
            {
                if (i % 2 == 0)
                {
                    ss += strPassword.Substring(i - 1, 1);
                }
            }
            Int16 ff = 22;
            int lw = skp.YReadString(ref sDog_S1, 1, ff, ss, ss, sWorkPort);
            // A nonzero result is treated as failure: the user is told, and sDog_S1 is returned
            // with whatever the read left in it.
            if (lw != 0)
            {
                MessageBox.Show("已找到加密狗，但读取字符串失败。");
            }
            return sDog_S1;
        }
        internal static bool GetDog()
        {
            SoftKeyPWD skp = new SoftKeyPWD();
            string sWorkPort = "";

            int j;
            // Returns true only when FindPort returns 0; the port it finds is discarded.
            j = skp.FindPort(0, ref sWorkPort);
            if (j == 0)
            {
                return true;
            }
            return false;
        }
    }
}
