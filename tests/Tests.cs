/*
 * Runs XMLRdr.Test on a schema-invalid file, a valid file and an empty path, and records each
 * result through Check. A timer closes the first open form and keeps its caption for the last
 * check.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

class Tests
{
  static int passed, failed;
  static void Check(bool ok, string name)
  {
    if (ok) passed++;
    else
    {
      failed++;
      Console.WriteLine("FAIL " + name);
    }
  }
  static void Main()
  {
    string caption = null;
    Timer timer = new Timer();
    timer.Tick += delegate
    {
      caption = Application.OpenForms[0].Text;
      Application.OpenForms[0].Close();
    };
    timer.Start();
    string xsd = Path.Combine(Application.StartupPath, "t.xsd");
    string xml = xsd + ".xml";
    File.WriteAllText(xsd, "<xs:schema xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:element name='a' type='xs:int'/></xs:schema>");
    File.WriteAllText(xml, "<a>x</a>");
    XMLRdr.Test(xml, "t.xsd");
    // The invalid case passes only if lines is non-empty and equals the log read as code page
    // 1251.
    Check(XMLRdr.lines.Count > 0 && string.Join("\n", XMLRdr.lines) == string.Join("\n", File.ReadAllLines(xml + ".log", Encoding.GetEncoding(1251))), "invalid file");
    File.WriteAllText(xml, "<a>1</a>");
    XMLRdr.Test(xml, xsd);
    Check(XMLRdr.line == "" && !File.Exists(xml + ".log"), "valid file");
    XMLRdr.Test("", "t.xsd");
    Check(caption == "Ошибка", "message box");
    Console.WriteLine(passed + " passed, " + failed + " failed");
    // The exit code is the failure count, so it is zero when every check passes.
    Environment.Exit(failed);
  }
}
