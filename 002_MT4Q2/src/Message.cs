/*
 * Message holds header fields and a text body, and the extension methods print it. showMessage
 * writes each header on its own line, then passes the body through shift so that every body line
 * is indented by four spaces.
 */
using System;
using System.Linq;


namespace MT4Q2
{
    public class Message
    {
        public string Name { get; set; }
        public string MessageType { get; set; }
        public DateTime TimeStamp { get; set; }
        public string DestinationUrl { get; set; }
        public string SourceUrl { get; set; }

        public string body { get; set; }
    }

    public static class ExtMethods
    {
        public static void showMessage(this Message msg)
        {
            Console.Write("\n  Message:");
            Console.Write("\n    {0}", msg.Name);
            Console.Write("\n    {0}", msg.MessageType);
            Console.Write("\n    {0}", msg.TimeStamp);
            Console.Write("\n    {0}", msg.DestinationUrl);
            Console.Write("\n    {0}", msg.SourceUrl);
            Console.Write("\n{0}", msg.body.shift(4));
            Console.Write("\n");
        }

        /// <summary>
        /// Adds n spaces before every piece split on the newline character and a newline after
        /// each, so "a\nb" with n=2 gives "  a\n  b\n"; an empty string still gives n spaces and a
        /// newline.
        /// </summary>
        public static string shift(this string str, int n = 2)
        {
            string[] strs = str.Split('\n');
            string temp = "";
            for (int i = 0; i < strs.Count(); ++i)
            {
                strs[i] = new string(' ', n) + strs[i];
                temp += strs[i] + "\n";
            }
            return temp;
        }
    }
}
