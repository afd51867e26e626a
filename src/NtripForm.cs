// TEMPORARY placeholder so the build compiles; replaced by issue 11's form.
namespace QuaroRo { public class NtripForm : System.Windows.Forms.Form { } }
