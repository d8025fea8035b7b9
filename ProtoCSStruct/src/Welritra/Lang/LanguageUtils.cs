/*
 * Resolves display text and language codes. Text that starts with '#' is treated as a key and
 * looked up in the language table. Client OS language names are matched against the configured
 * abbreviations, and English is the fallback.
 */
using System;
using ProtoCSStruct;
using Welritra.Lang;

namespace Welritra.Lang {
    public static class LanguageUtils
    {
        public const string DEFAULT_LANGUAGE = "en";

        public static string GetLanguageString(string content, string lang)
        {
            if (String.IsNullOrEmpty(content))
            {
                return content;
            }
            if (content.Length < 1)
            {
                return content;
            }
            // A leading '#' marks a key, so for "#1001" the lookup uses "1001". An unknown key
            // returns the text unchanged, '#' included.
            if(content[0] == '#')
            {
                string index = content.Substring(1);
                LanguageDesc desc = LanguageDescMgr.Instance.GetConfig(index);
                if (desc == null)
                {
                    return content;
                }
                string reval = null;
                // Only "zh" picks the ZH column; "en" and every other code get EN.
                if (lang == DEFAULT_LANGUAGE)
                {
                    reval = desc.EN;
                }
                else if(lang == "zh")
                {
                    reval = desc.ZH;
                }
                else
                {
                    reval = desc.EN;
                }
                return reval;
            }
            else
            {
                return content;
            }
        }

        public static string GetLangByClientOsLanguage(string language)
        {
            if (String.IsNullOrEmpty(language))
            {
                return DEFAULT_LANGUAGE;
            }
            // Matching is exact after lowercasing the input, so "ZH" matches a configured "zh".
            // When nothing matches, "en" is returned.
            string lowerStr = language.ToLower();
            foreach (LanguageAbbrCfgDesc cfg in LanguageAbbrCfgDescMgr.Instance.ItemTable.Values)
            {
                if (lowerStr == cfg.lang_abbr)
                {
                    return cfg.lang_abbr;
                }
            }
            return DEFAULT_LANGUAGE;
        }
    }
}
