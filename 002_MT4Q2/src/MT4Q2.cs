/*
 * Builds an XML list of file names and prints it as the body of a sample Message. Main fills the
 * message's header properties, gets the body from fileListBody, then prints everything through the
 * showMessage extension.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace MT4Q2
{
    class MT4Q2
    {
        /// <summary>
        /// Puts each name in its own file element under one files root, in list order; an empty
        /// list gives just an empty files element.
        /// </summary>
        public string fileListBody(List<string> fileNames)
        {
            XDocument doc = new XDocument();
            XElement files = new XElement("files");
            foreach (var file in fileNames)
            {
                XElement nm = new XElement("file");
                nm.Value = file;
                files.Add(nm);
            }
            doc.Add(files);
            return doc.ToString();
        }

        static void Main(string[] args)
        {
            Console.Write("\n  MT4Q2 - Message Class");
            Console.Write("\n =======================\n");

            MT4Q2 mt4q2 = new MT4Q2();

            Message msg = new Message();
            msg.Name = "Test Message";
            msg.MessageType = "files";
            msg.TimeStamp = DateTime.Now;
            msg.DestinationUrl = "http://localhost:8080/ISomeContract";
            msg.SourceUrl = "http://localhost:8081/ISomeContract";
            msg.body = mt4q2.fileListBody(new List<string>() { "file1", "file2", "file3" });

            msg.showMessage();

            Console.Write("\n");

        }
    }
}
