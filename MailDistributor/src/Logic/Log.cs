/*
 * Collects timestamped messages in an in-memory XML document under a single log root and appends
 * them to a file on Write. After each Write the document is reset, so the next Write holds only
 * newer entries.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace MailDistributor.Logic
{
  public class Log
  {
    private readonly System.Text.Encoding encode = System.Text.Encoding.UTF8;
    private XmlDocument log = new XmlDocument();

    public Log()
    {
      XmlElement root=log.CreateElement("log");
      log.AppendChild(root);
    }

    public void Add(String message)
    {
      XmlElement entry=log.CreateElement("entry");
      XmlElement time=log.CreateElement("time");
      time.InnerText = String.Format( "{0:yyyy/MM/dd HH:mm:ss}", DateTime.Now ); 
      XmlElement log_message=log.CreateElement("message");
      // Only trailing line feeds are removed; a trailing carriage return stays in the message.
      log_message.InnerText = message.TrimEnd('\n');
      entry.AppendChild(time);
      entry.AppendChild(log_message);
      log["log"].AppendChild(entry);
    }

    public void Clear()
    {
      log.RemoveAll();
      XmlElement root=log.CreateElement("log");
      log.AppendChild(root);
    }

    public void Write(String fileName)
    {
      XmlTextWriter writer = null;
      try {
 	// The file is opened in append mode, so each Write adds another complete log element after the
 	// earlier ones.
 	writer = new XmlTextWriter( new StreamWriter(fileName,true,encode) );
        writer.Formatting = System.Xml.Formatting.Indented;
 	log.WriteTo(writer);
 	writer.WriteString("\r\n");
 	writer.Flush();
      } finally {
 	if (writer!=null) 
 	  writer.Close();
      }
      Clear();
    }
  }
}
