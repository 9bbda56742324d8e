/*
 * Rewrites the AssemblyVersion attribute of every AssemblyInfo.cs below the directory of the first
 * argument into release.yy.MMdd.revision form. Each file is scanned line by line to capture the
 * attribute text, new parts come from that text and today's date, and the captured text is then
 * replaced in the whole file. The revision goes up only when the stored MMdd matches today;
 * otherwise it resets to 0.
 */
using System;
using System.IO;
using System.Linq;

namespace LORDELIX.AutoVersion
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args != null && args.Length > 0)
            {
                // The first argument is treated as a file path, so the search covers its parent
                // directory and every subdirectory.
                string[] lstAssemblyInfos = Directory.GetFiles(Path.GetDirectoryName(args[0]), "AssemblyInfo.cs", SearchOption.AllDirectories);
                if (lstAssemblyInfos != null && lstAssemblyInfos.Length > 0)
                {
                    foreach (string strFilePath in lstAssemblyInfos)
                    {
                        if (File.Exists(strFilePath))
                        {
                            string strAssemblyVersion = "";
                            System.IO.StreamReader file =
                                new System.IO.StreamReader(strFilePath);
                            string line = "";
                            while ((line = file.ReadLine()) != null)
                            {
                                // A line with "//" anywhere is skipped, so commented-out
                                // attributes are ignored; if several lines qualify, the last one
                                // wins.
                                if (line.Contains("[assembly: AssemblyVersion(") && !(line.Contains("//")))
                                {
                                    // The captured text keeps its quotes and closing ")]" so the
                                    // later Replace swaps the whole tail of the attribute.
                                    strAssemblyVersion = line.Split('(')[1];
                                }
                            }

                            file.Close();
                            if (string.IsNullOrEmpty(strAssemblyVersion))
                            {
                                // Files without an uncommented AssemblyVersion line are left
                                // unchanged.
                                continue;
                            }
                            String strContent = File.ReadAllText(strFilePath);
                            string strRevision = "";
                            string strRelease = "";
                            string strYear = "";
                            string strMonthDay = "";
                            try
                            {

                                // Text after the first '(' (for example "1.24.0315.7")]) loses its
                                // quotes and closing marks, and the fourth part plus one becomes the
                                // revision. Convert.ToInt16 throws above 32767, so a larger one is
                                // unparsable.
                                strRevision = (Convert.ToInt16(strAssemblyVersion.Replace("\"", "").Replace("]", "").Replace(")", "")
                                    .Split('.')[3]) + 1).ToString();
                                strRelease = strAssemblyVersion.Replace("\"", "").Replace("]", "").Replace(")", "")
                                    .Split('.')[0];
                                strYear = System.DateTime.Now.ToString("yy");
                                strMonthDay = System.DateTime.Now.ToString("MMdd");

                                // Only MMdd is compared: on 03-15, "1.24.0315.7" becomes
                                // "1.yy.0315.8", and on 03-16 it becomes "1.yy.0316.0".
                                if (strMonthDay != strAssemblyVersion.Replace("\"", "").Replace("]", "").Replace(")", "")
                                        .Split('.')[2])
                                {
                                    strRevision = "0";
                                }
                            }
                            catch (Exception)
                            {
                                // A version with fewer than four parts or a non-numeric revision
                                // lands here and is reset to 1.yy.MMdd.0.
                                strRevision = "0";
                                strRelease = "1";
                                strYear = System.DateTime.Now.ToString("yy");
                                strMonthDay = System.DateTime.Now.ToString("MMdd");
                            }

                            // Every occurrence of the captured text in the file is replaced, and
                            // the appended ")]" restores the marks that were stripped.
                            strContent = strContent.Replace(strAssemblyVersion,
                                "\"" + strRelease + "." + strYear + "." + strMonthDay + "." + strRevision + "\")]");
                            File.WriteAllText(strFilePath, strContent);
                        }


                    }

                }
            }
        }
    }

}
