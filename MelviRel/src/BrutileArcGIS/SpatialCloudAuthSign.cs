/*
 * Derives a tile-request key: the MD5 hash of the tile path followed by login and password,
 * returned as lowercase hex.
 */
using System.IO;
using System.Security.Cryptography;
using System.Linq;
using System.Text;

namespace BrutileArcGIS
{
      public  class SpatialCloudAuthSign
    {
          
          /// <summary>
          /// 计算MD5加密后的密钥
          /// </summary>
          public static string GetMD5Hash(string z, string x, string y, string type, string login, string password)
          {
              // For example, z=3, x=5, y=2 and type=png yield "3/5/2.png", followed directly by
              // login and then password, with no separator between them.
              string strSource = z + "/" + x + "/" + y + "." + type + login + password;
              MD5 md5 = MD5.Create();
              byte[] tmpsource = md5.ComputeHash(Encoding.Default.GetBytes(strSource));
              StringBuilder sb = new StringBuilder();
              for (int i = 0; i < tmpsource.Length; i++)
              {
                  // The x2 format gives two lowercase hex digits per byte, so the 16-byte hash
                  // becomes 32 characters.
                  sb.Append(tmpsource[i].ToString("x2"));
              }
              return sb.ToString();
          }
    }
}
