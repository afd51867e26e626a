// TEMPORARY placeholder so the build compiles; replaced by issue 10's form.
namespace QuaroRo { public class Sony_AssistCEP : System.Windows.Forms.Form { public Sony_AssistCEP(MainForm f) { } public void updateExpirationDate(string nmea) { } } }
