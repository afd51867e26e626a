// TEMPORARY placeholder so the build compiles; replaced by issue 12's form.
namespace QuaroRo { public class DownloadROMForm_Allystar : System.Windows.Forms.Form { public DownloadROMForm_Allystar(MainForm f, int n) { } } }
