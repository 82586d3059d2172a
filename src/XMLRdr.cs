/*
 * Validates an XML file against an XSD schema, collecting validation messages through a callback
 * and writing them to a log beside the XML file.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Text;

class XMLRdr
{
  public static string  line;
  public static List<string> lines;
  public static void ValidationCallBack(object sender, ValidationEventArgs e)
  {
  line=line+e.Message;
  line = line + "\n";
  lines.Add(e.Message);
  }
  public static void Test(string xmlString,string xsdString)
   {
    XmlReaderSettings settings=null;
    string log=null;
    XmlReader reader=null;
    // A schema path without a colon is resolved against the startup folder.
    if( xsdString.IndexOf(":")==-1  ) xsdString=Path.Combine(Application.StartupPath,xsdString);

 if(xsdString!="" && xmlString!="" && File.Exists(xsdString) && File.Exists(xmlString))
  {
  settings=new XmlReaderSettings();
  settings.Schemas.Add("", xsdString);
  settings.ValidationType = ValidationType.Schema;
  settings.ValidationEventHandler +=new ValidationEventHandler(ValidationCallBack);
  line = "";
  lines=new List<string>();
  reader = XmlReader.Create(xmlString, settings);
  // Reading to the end makes every validation error reach the callback.
  while(reader.Read())
    {
     }
  reader.Close();
     log=xmlString+".log";
     // The old log is removed first, so a valid file leaves no log.
     if(File.Exists(log)) File.Delete(log);
     if(lines.Count>0) File.WriteAllLines(log,  lines.ToArray(), Encoding.GetEncoding(1251));
   }
  else
  {
      MessageBox.Show("Файл XML или схема не существуют или не заданы", "Ошибка");
  }
    }
}
