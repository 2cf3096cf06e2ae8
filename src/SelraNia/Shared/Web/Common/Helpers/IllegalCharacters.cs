/*
 * Cleans text for output. ReplaceJSON applies an ordered list of literal substitutions, then
 * ReplaceAll. ReplaceStr swaps straight apostrophes, then calls ReplaceAll. ReplaceAll optionally
 * turns newlines into spaces, drops characters below code 32, then calls RemoveScriptTags.
 * RemoveScriptTags cuts out each piece that starts with "<script", logs it, and repeats on its own
 * result until no "<script" remains.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using System.Text;
using SelraNia.Common.Logging;
using System;
using SelraNia.Common.Entities;
using SelraNia.Common;

namespace SelraNia.Shared.Web.Common.Helpers
{
    public class IllegalCharacters
    {

        public static string ReplaceJSON(string str, bool replaceForInPage = true)
        {
            // str must not be null here, because the first Replace runs whatever replaceForInPage
            // is.
            string sReturn = str;

            List<KeyValue> words = new List<KeyValue>() {
            new KeyValue("<base ", "<base1 ")
            };
            // The order of this list matters. Escaped sequences written as a backslash and a
            // letter become real control characters before those become spaces. "\r\n" becomes a
            // line break before lone "\n" and "\r" are spaced. Doubled backslashes become an
            // entity before single ones are doubled. For example, the text a\nb (a backslash
            // followed by n) turns into a newline and then into "a b".
            if (replaceForInPage)
            {
                words.Add(new KeyValue("'", "’"));
                words.Add(new KeyValue("\\\\", "&#92;"));
                words.Add(new KeyValue("\\\"", "”"));
                words.Add(new KeyValue("\\n\\t", "\n\t"));
                words.Add(new KeyValue("\n\t", " "));
                words.Add(new KeyValue("\r\n", "<br />"));
                words.Add(new KeyValue("\\n", "\n"));
                words.Add(new KeyValue("\n", " "));
                words.Add(new KeyValue("\\r", "\r"));
                words.Add(new KeyValue("\r", " "));
                words.Add(new KeyValue("\\", "\\\\"));
                words.Add(new KeyValue("\t", " "));
                words.Add(new KeyValue("<base ", "<base1 "));
            }

            words.ForEach(i =>
            {
                sReturn = sReturn.Replace(i.Key, i.Value);
            });

            // Passing false stops ReplaceAll from turning newlines into spaces, but its
            // control-character filter still drops any that remain. So with replaceForInPage
            // false, "a\nb" becomes "ab".
            sReturn = ReplaceAll(sReturn, false);

            return sReturn;
        }

        public static string ReplaceStr(string str)
        {
            string sReturn = str;

            // Null and empty input come back as they are. ReplaceAll alone would turn null into
            // String.Empty.
            if (!String.IsNullOrEmpty(str))
            {
                sReturn = sReturn.Replace("'", "’");
                sReturn = ReplaceAll(sReturn);
            }

            return sReturn;
        }

        public static string ReplaceAll(string str, bool replaceWhiteSpaces = true)
        {
            if (String.IsNullOrEmpty(str))
                return String.Empty;

            string sReturn = str;

            if (replaceWhiteSpaces)
            {
                sReturn = sReturn.Replace("\n", " ");
                sReturn = sReturn.Replace("\r", " ");
            }

            // Codes 0 to 31 include tab, line feed and carriage return, so any of these still
            // present are removed rather than spaced.
            HashSet<char> controlChars = new HashSet<char>();
            for (int i = 0; i < 32; i++)
                controlChars.Add((char)i);

            StringBuilder sb = new StringBuilder();
            int length = sReturn.Length;
            for (int i = 0; i < length; i++)
            {
                if (!controlChars.Contains(sReturn[i]))
                    sb.Append(sReturn[i]);
            }
            sReturn = sb.ToString();

            sReturn = RemoveScriptTags(sReturn);

            return sReturn;
        }

        private static string RemoveScriptTags(string sReturn)
        {
            try
            {
                //filter <script> tags
                if (sReturn != null && sReturn.ToUpperInvariant().Contains("<SCRIPT"))
                {
                    string temp = "";
                    // Example: "x<script>y</script>z" splits into "x" and ">y</script>z". The
                    // second part splits at the closing tag into ">y" and "z", so temp becomes
                    // "xz".
                    List<string> parts = Regex.Split(sReturn, "<SCRIPT", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant).ToList();
                    if (parts.Count > 0)
                        temp = parts[0];

                    for (int i = 1; i < parts.Count; i++)
                    {
                        string p = parts[i];
                        if (p.ToUpperInvariant().Contains("</SCRIPT>"))
                        {
                            List<string> scrParts = Regex.Split(p, "</SCRIPT>", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant).ToList();
                            if (scrParts.Count > 0)
                                Log.GetLog().Debug("RemoveScriptTags - Script tag removed from Text: <SCRIPT" + scrParts[0] + "</SCRIPT>");
                            if (scrParts.Count > 1)
                            {
                                for (int j = 1; j < scrParts.Count; j++)
                                {
                                    temp += scrParts[j];
                                }
                            }
                        }
                        else if (p.ToUpper().Contains("/>"))
                        {
                            List<string> scrParts = Regex.Split(p, "/>", RegexOptions.IgnoreCase).ToList();
                            if (scrParts.Count > 0)
                                Log.GetLog().Debug("RemoveScriptTags - Script tag removed from Text: <SCRIPT" + scrParts[0] + "/>");
                            if (scrParts.Count > 1)
                            {
                                for (int j = 1; j < scrParts.Count; j++)
                                {
                                    temp += scrParts[j];
                                }
                            }
                        }
                        else
                        {
                            // With neither end marker, only the "<script" text itself is dropped,
                            // and the rest of the part is kept.
                            temp += p;
                        }
                    }
                    // Each pass makes the string shorter, so the recursion ends. Running it again
                    // catches "<script" sequences formed by joining the remaining pieces.
                    sReturn = RemoveScriptTags(temp);
                }
            }
            catch (Exception ex)
            {
                // On an error, sReturn still holds this call's input, so that input is returned
                // unchanged.
                Log.GetLog().Error("Error in RemoveScriptTags", ex);
            }

            return sReturn;
        }
    }
}
