using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Zenbeto
{
    /// <summary>
    /// Enum of possible languages that can be set into the Dictionary
    /// </summary>

    public enum LanguageDic { Ita=0,Eng = 1, Deu = 2,  Spa = 3, Fre = 4 }

    /// <summary>
    /// Class that represent the Language Dictionary (to be used for the automatic translation of the interfaces
    /// </summary>


    public class LanguageDictionary
    {
        // current language
        private LanguageDic currentDictionary;

        /// <summary>
        /// Set the disctionary we want to look for translation
        /// </summary>
        /// <param name="language">a LanguageDic element</param>
        /// 
        public void SetDictionary(LanguageDic language)
        {
            // Any value other than Eng, Deu, Spa or Fre makes GetWord return keys unchanged,
            // because the keys themselves are the Italian text.
            currentDictionary = language;
        }

        /// <summary>
        /// Search for the translation of 'key' and of found return it, otherwise returns the key itself
        /// </summary>
        /// <param name="key">the word we want te lookup in the dictionary</param>
        /// <returns>the translated word (or the same previous key)</returns>
        /// 
        public string GetWord(string key)
        {
            try
            {
                // A word missing from the chosen dictionary also comes back as the key, so
                // untranslated text is shown as the key.
                switch (currentDictionary)
                {
                    case LanguageDic.Eng: return English[key];
                    case LanguageDic.Deu: return German[key];
                    case LanguageDic.Spa: return Spanish[key];
                    case LanguageDic.Fre: return French[key];
                    default: return key; // Italian= key
                }
            }
            catch (System.Collections.Generic.KeyNotFoundException)
            {
                return key;
            }

        }
        // english dictionary
        private Dictionary<string, string> English = new Dictionary<string, string>();
        // german dictionary
        private Dictionary<string, string> German = new Dictionary<string, string>();
        // spanish dictionary
        private Dictionary<string, string> Spanish = new Dictionary<string, string>();
        // french dictionary
        private Dictionary<string, string> French = new Dictionary<string, string>();

        /// <summary>
        /// Build the dictionaries parsing the default file 'language.txt'
        /// </summary>
        /// <remarks>
        /// the expected format is 'key[;translation]*' , namely the key followed by a list of translation all separated by ';'.
        /// The position of translations in the list is used as foregin key to associate the translation with the key. 
        /// An example of expected file:
        /// key1;eng_translation;deu_translation;spa_translation;fre_translation
        /// key2;eng_translation;deu_translation
        /// </remarks>
        /// 
        public void LoadLanguage()
        {
            // The file is looked for next to the executable, not in the working directory.
            LoadLanguage(Application.StartupPath + @"\language.txt");
        }

        /// <summary>
        /// Build the dictionaries parsing the filename
        /// </summary>
        /// <param name="filename">File name to be used for dictionary build</param>
        /// <remarks>
        /// the expected format is 'key[;translation]*' , namely the key followed by a list of translation all separated by ';'.
        /// The position of translations in the list is used as foregin key to associate the translation with the key. 
        /// An example of expected file:
        /// key1;eng_translation;deu_translation;spa_translation;fre_translation
        /// key2;eng_translation;deu_translation
        /// </remarks>
        /// 
        public void LoadLanguage(string filename)
        {
            try
            {
                // Any failure to open or read the file is swallowed. The dictionaries keep
                // whatever lines were loaded before the failure, and a missing file leaves all
                // four empty.
                using (TextReader tRead = new StreamReader(filename, Encoding.UTF8))
                {
                    string riga = null;
                    while ((riga = tRead.ReadLine()) != null)
                    {
                        // Fields are not trimmed, so "key; word" maps the key to " word" with a
                        // leading space.
                        string[] dizTemp = riga.Split(';');
                        // Only lines with exactly 3 fields (key, English, German) or 5 fields are
                        // used. Other counts, such as "key;eng" or a 4-field line, are skipped
                        // whole.
                        if (dizTemp.Length == 3)
                        {
                            try
                            {
                                // Add throws on a repeated key, and the catch skips the rest of
                                // the line, so the first line for a key wins. A later 5-field line
                                // cannot add Spanish or French to a key already loaded from a
                                // 3-field line.
                                this.English.Add(dizTemp[0], dizTemp[1]);
                                this.German.Add(dizTemp[0], dizTemp[2]);
                            }  catch (System.ArgumentException) { }
                        }
                        else if (dizTemp.Length == 5)
                        {
                            try
                            {
                                this.English.Add(dizTemp[0], dizTemp[1]);
                                this.German.Add(dizTemp[0], dizTemp[2]);
                                this.Spanish.Add(dizTemp[0], dizTemp[3]);
                                this.French.Add(dizTemp[0], dizTemp[4]);
                            }
                            catch (System.ArgumentException) { }
                        }
                    }
                }
            }
            catch (Exception) { }
        }

    }

}
