/*
 * Gives the UI static helpers: an MD5 hex digest of text, an update descriptor downloaded once and
 * read field by field, a DNS-based connectivity check, and factories for chat-style message
 * controls. The update location and the probe host come from environment variables, with built-in
 * defaults. Every get_update caller shares one cached JSON string for the life of the process.
 */
using Newtonsoft.Json;
using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace I_Code
{
   internal class Component
    {
        public static string encryptString(string arg)
        {
            UTF8Encoding ue = new UTF8Encoding();
            byte[] ba = ue.GetBytes(arg);
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(ba);
            // BitConverter gives uppercase hex pairs joined by dashes, so bytes 0x0A,0xFF become
            // "0A-FF" and then "0a ff".
            return Regex.Replace(BitConverter.ToString(hash), "-", " ").ToLower();
        }
        /// <summary>
        /// Holds the raw update JSON once a download succeeds. It stays null after a failure, so
        /// the next get_update call tries again.
        /// </summary>
        static string json_update = null; 
        private static void get_json()
        {
            try
            {
                json_update = new WebClient().DownloadString(Environment.GetEnvironmentVariable("I_CODE_UPDATE_URL") ?? "https://updates.example/I-CODE/master/update_available.json");
            }
            catch
            {
                json_update = null;
            }
        }
        public class RootObject_Update
        {
            public string version { get; set; }
            public string link { get; set; }
            public string text { get; set; }
        }
        public static string get_update(string version_Or_link)
        {
            if (json_update == null)
                get_json();
            if (json_update == null)
                return null;
            else
            {
                RootObject_Update root = JsonConvert.DeserializeObject<RootObject_Update>(json_update);
                // Any argument other than "version" or "link" falls through to the text field.
                if (version_Or_link == "version")
                    return root.version;
                else if (version_Or_link == "link")
                    return root.link;
                else
                    return root.text;
            }
        }
        public static bool check_connection()
        {
            try
            {
                // A failed lookup throws, and the catch turns that into false.
                Dns.GetHostEntry(Environment.GetEnvironmentVariable("I_CODE_CONNECTION_HOST") ?? "8.8.8.8");
                return true;
            }
            catch
            {
                return false;
            }

        }
        public static Message_left add_message_in_left(string message)
        {
            return new Message_left(message);
        }
        public static Message_Right add_message_in_right(string message)
        {
            return new Message_Right(message);
        }
        public static None_Message add_space()
        {
            return new None_Message();
        }
    }
}
