/*
 * Copies Excel templates, stored as byte arrays in the project resources, into a folder the caller
 * names, with one public method per template. Each method appends a backslash and a fixed .xlt
 * name to Path, deletes any file already there, then writes the resource bytes. The methods share
 * no state and can run in any order.
 */
using Galaxy.Client.SyraLor.Properties;
using System.IO;
namespace Galaxy.Client.SyraLor
{
    /// <summary>
    /// Excel模板的写出
    /// </summary>
    public class WriteFile
    {
        /// <summary>
        /// NORVANIX_Final_result模板的写出
        /// </summary>
        /// <param name="Path"></param>
       public void NORVANIX_Final_result(string Path)
        {
            
            // Path is joined with a literal backslash, so a null or empty Path gives a path rooted
            // at the current drive.
            if (File.Exists(Path + @"\NORVANIX_Final_result.xlt"))
            {
                // File.Delete throws if the existing file is read-only or held open, and then the
                // write below does not run.
                File.Delete(Path + @"\NORVANIX_Final_result.xlt");
            }
            // The file written here is named NORVANIX_Final_result.xlt although its bytes come
            // from the NORVANIX_Final_result resource.
            File.WriteAllBytes(Path + @"\NORVANIX_Final_result.xlt", Resources.NORVANIX_Final_result);
        }
       /// <summary>
       /// inbound_daily_report模板的写出
       /// </summary>
       /// <param name="Path"></param>
       public void inbound_daily_report(string Path)
       {

           if (File.Exists(Path + @"\inbound_daily_report.xlt"))
           {
               File.Delete(Path + @"\inbound_daily_report.xlt");
           }
           // WriteAllBytes throws DirectoryNotFoundException if the folder in Path does not exist,
           // because no directory is created here.
           File.WriteAllBytes(Path + @"\inbound_daily_report.xlt", Resources.inbound_daily_report);
       }
      /// <summary>
      /// MonthlySummary模板的写出
      /// </summary>
      /// <param name="Path"></param>
       public void MonthlySummary(string Path)
       {

           if (File.Exists(Path + @"\MonthlySummary.xlt"))
           {
               File.Delete(Path + @"\MonthlySummary.xlt");
           }
           File.WriteAllBytes(Path + @"\MonthlySummary.xlt", Resources.MonthlySummary);
       }

       /// <summary>
       /// MonthlySummary1模板的写出
       /// </summary>
       /// <param name="Path"></param>
       public void MonthlySummary1(string Path)
       {

           // MonthlySummary1 uses its own file and resource, so calling it leaves
           // MonthlySummary.xlt as it was.
           if (File.Exists(Path + @"\MonthlySummary1.xlt"))
           {
               File.Delete(Path + @"\MonthlySummary1.xlt");
           }
           File.WriteAllBytes(Path + @"\MonthlySummary1.xlt", Resources.MonthlySummary1);
       }
      /// <summary>
      /// eswBill模板的写出
      /// </summary>
      /// <param name="Path"></param>
       public void eswBill(string Path)
       {

           if (File.Exists(Path + @"\eswBill.xlt"))
           {
               File.Delete(Path + @"\eswBill.xlt");
           }
           File.WriteAllBytes(Path + @"\eswBill.xlt", Resources.eswBill);
       }
       /// <summary>
       /// esw_in模板的写出
       /// </summary>
       /// <param name="Path"></param>
       public void esw_in(string Path)
       {

           if (File.Exists(Path + @"\esw_in.xlt"))
           {
               File.Delete(Path + @"\esw_in.xlt");
           }
           File.WriteAllBytes(Path + @"\esw_in.xlt", Resources.esw_in);
       }
       /// <summary>
       /// esw_out模板的写出
       /// </summary>
       /// <param name="Path"></param>
       public void esw_out(string Path)
       {

           if (File.Exists(Path + @"\esw_out.xlt"))
           {
               File.Delete(Path + @"\esw_out.xlt");
           }
           File.WriteAllBytes(Path + @"\esw_out.xlt", Resources.esw_out);
       }
       /// <summary>
       /// esw_Inv模板的写出
       /// </summary>
       /// <param name="Path"></param>
       public void esw_Inv(string Path)
       {

           if (File.Exists(Path + @"\esw_Inv.xlt"))
           {
               File.Delete(Path + @"\esw_Inv.xlt");
           }
           // Each call replaces the whole file, so after repeated calls the file holds exactly the
           // current resource bytes.
           File.WriteAllBytes(Path + @"\esw_Inv.xlt", Resources.esw_Inv);
       }
      
       
    }
}
