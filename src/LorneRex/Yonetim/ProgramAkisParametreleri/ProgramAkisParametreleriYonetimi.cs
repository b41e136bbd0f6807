/*
 * Keeps program flow parameters in a dictionary keyed by the ProgramAkisParametre enum, with
 * string values. Loading replaces the dictionary from stored mdlProgramParametre rows, setting and
 * reading work on it in memory, and kaydet writes every entry back through DataYonetim. The
 * methods read and write the dictionary of the shared Instance object, so loading should run
 * before reads expect stored values.
 */
using System;
using System.Collections.Generic;
using LorneRex.Database.Helpers;
using LorneRex.Database.Model;
using LorneRex.Database.Model.Tools;

namespace LorneRex.Yonetim.ProgramAkisParametreleri
{
    public class ProgramAkisParametreleriYonetimi
    {
        private static ProgramAkisParametreleriYonetimi _instance;

        private Dictionary<ProgramAkisParametre, string> programAkisParametreListe = null;

        DataYonetim dataYonetim = new DataYonetim();

        public ProgramAkisParametreleriYonetimi()
        {
            programAkisParametreListe = new Dictionary<ProgramAkisParametre, string>();
        }

        /// <summary>
        /// Created on first access and returned on every later access.
        /// </summary>
        public static ProgramAkisParametreleriYonetimi Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new ProgramAkisParametreleriYonetimi();

                return _instance;
            }
        }

        public Dictionary<ProgramAkisParametre, string> ProgramAkisParametreListe
        {
            get { return programAkisParametreListe; }
            set { programAkisParametreListe = value; }
        }

        public bool kaydet()
        {
            try
            {
                var prmList = new List<mdlProgramParametre>();

                // Each entry becomes one row, with the enum key stored as its numeric value in
                // tipi, the same number that loading turns back into the enum.
                foreach (KeyValuePair<ProgramAkisParametre, string> item in _instance.programAkisParametreListe)
                {
                    prmList.Add(new mdlProgramParametre()
                    {
                        tipi = (byte)item.Key,
                        deger = item.Value
                    });
                }

                // Returns the store's result; an exception is logged and turns into false.
                return dataYonetim.SetProgramParametreListe(prmList);
            }
            catch (Exception ex)
            {
                ex.ErrorRegister();
            }
            return false;
        }

        public void akisParametreListeyeEkle(ProgramAkisParametre akisParametre, string deger)
        {
            // Adding an existing key overwrites its value, so the last value given for a key wins.
            if (programAkisParametreListe.ContainsKey(akisParametre))
            {
                _instance.programAkisParametreListe[akisParametre] = deger;
            }
            else
            {
                _instance.programAkisParametreListe.Add(akisParametre, deger);
            }
        }

        public void programAkisParametreListeyeYukle()
        {
            try
            {
                List<mdlProgramParametre> parametreList = new mdlProgramParametre().GetAll<mdlProgramParametre>();
                // A null result leaves the current entries untouched; only a non-null list clears
                // them first.
                if (parametreList != null)
                {
                    _instance.programAkisParametreListe.Clear();
                    foreach (var prmtr in parametreList)
                    {
                        // A tipi with no enum member makes GetName return null and Parse throw, so
                        // the catch ends loading with only the rows before it in the dictionary.
                        _instance.akisParametreListeyeEkle((ProgramAkisParametre)Enum.Parse(typeof(ProgramAkisParametre), Enum.GetName(typeof(ProgramAkisParametre), prmtr.tipi)), prmtr.deger);
                    }
                }
            }
            catch (Exception ex)
            {
                ex.ErrorRegister();
            }
        }

        public string programAkisParametreGetir(ProgramAkisParametre info)
        {
            // An unset parameter gives an empty string rather than an exception.
            string _ret = String.Empty;
            if (_instance.programAkisParametreListe.ContainsKey(info))
                _ret = _instance.programAkisParametreListe[info];
            return _ret;
        }
    }
}
