/*
 * Loads up to 120 text lines from LANG.lng, found in the directory of the executing assembly, into
 * a static array that other code reads by index.
 */
namespace EasySURV
{
    using System.IO;
    using System.Reflection;

    internal class Lang
    {
        public static string[] Messages = new string [121];

        public static void ReadMessagesFromDB()
        {
                string filePath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "LANG.lng");
                // If the file is missing, the array keeps its initial nulls.
                if (File.Exists(filePath) == false) 
                    return;                

                int pocitadlo = 0;
                string temp;
                StreamReader sr=new StreamReader(filePath);
                while ((temp = sr.ReadLine())!= null)
                {
                    pocitadlo++;
                    if (pocitadlo > 120) break;
                    Messages[pocitadlo] = temp;
                }
                sr.Close();
        }
    }
}
