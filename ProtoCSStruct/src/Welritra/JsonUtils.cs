/*
 * Pretty-prints a JSON string one character at a time. Each bracket, brace and comma-separated
 * item goes on its own line, with four spaces per nesting level. Characters other than '[', '{',
 * ']', '}' and ',' are copied through unchanged.
 */
using System;

namespace Welritra 
{
    public class JsonUtils
    {
        static string TrimSpace(string json)
        {
            int index = 0;
            int i= 0;
            for(; json[index] != '\0'; index++) {
                if (json[index] == ' ') { 
                  json.Replace(json[i++], json[index]);
                }
            } 
            return json;
        }

        /// <summary>
        /// Returns num copies of four spaces; zero or a negative num gives an empty string.
        /// </summary>
        static string indent(int num) {

            string retString = "";

            for(int i=0; i<num; i++) {
                retString += "    ";
            }

            return retString;
        }

        static public string FormatJson(string json) {


            json.Trim(' ');

            string format_json = "";

            int length = json.Length;
                
            int indent_num = 0;  

            char currentChar;
                    
            // Example: {"a":1} becomes "{", a newline, four spaces and "a":1, then a newline and
            // "}", because nothing follows the last brace.
            for (int i = 0; i < length; i++)    {
                    currentChar = json[i];
                    // An opener right after ':' first goes to a new line at the current depth, so
                    // a nested value starts below its key. Then the opener is written, the depth
                    // grows and the next line is indented one level deeper.
                    if ((currentChar == '[') || (currentChar == '{'))  {
                        if (i-1 > 0 && json[i-1] == ':') {
                            format_json += "\n";
                            format_json += indent(indent_num); 
                        }

                        format_json += currentChar;  
                        format_json += "\n";  
                        indent_num++;  
                        format_json += indent(indent_num);  
                    } else if ((currentChar == ']') || (currentChar == '}')) {

                        // After another closer, the previous closer has already ended its line, so
                        // only the indent is added; otherwise a newline comes first. Either way
                        // the depth drops before indenting, so the closer lines up with its
                        // opener.
                        if (((i - 1) >= 0) && ((json[i - 1] == ']') || ( json[i - 1] == '}'))) {
                            indent_num--;
                            format_json += indent(indent_num); 
                            format_json += currentChar;  
                        } else {
                            format_json += "\n";  
                            indent_num--;  
                            format_json += indent(indent_num);  
                            format_json += currentChar;
                        }

                        // A newline follows the closer unless a comma comes next, so "}," stays
                        // together on one line.
                        if ((i + 1 < length) && (json[i+1] != ',')) {
                            format_json += "\n"; 
                        }
                    } else if (currentChar == ',') { 
                        format_json += currentChar;  
                        format_json += "\n";  
                        format_json += indent(indent_num);  
                    } else {  
                        format_json += currentChar;  
                    }  
                }  
            return format_json;
        }
    }
}
