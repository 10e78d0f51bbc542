/*
 * Sets up a novaPDF printer profile that saves without prompting, then restores the earlier
 * profile afterwards. InitilizeNovaPrinter records the active profile in fields, copies it or
 * creates a new one as PROFILE_NAME, sets its save folder and file name, turns off the save prompt
 * and document opening, and makes it active. CleanupNovaPrinter reads the same fields, so it must
 * run after InitilizeNovaPrinter on the same instance.
 */
using Weltedex.ActionLog;
using System;
using Interop.novapiLib;

namespace Weltedex.CRS_NET.Nova {
    public class NovaPrinter {
        public static string PRINTER_NAME = "novaPDF for SDK v7";
        /// <summary>
        /// Compared with COMException.ErrorCode after an unchecked cast to int, which turns this
        /// value, above int.MaxValue, into a negative int.
        /// </summary>
        public static uint NV_PROFILE_EXISTS = 3587833862u;

        public static string PROFILE_NAME = "Rennevo";
        public static int PROFILE_IS_PUBLIC = 0;

        private NovaPdfOptions pNova;
        private string activeProfile;
        private int nActivePublic;

        public void InitilizeNovaPrinter(string filename, string filelocation) {
            pNova = new NovaPdfOptions();
            pNova.Initialize(PRINTER_NAME, "Weltedex", "YOUR-NOVAPDF-LICENSE-KEY", "CRS");
            pNova.GetActiveProfile(out activeProfile, out nActivePublic);
            try {
                if (activeProfile.Length > 0) {
                    pNova.CopyProfile(activeProfile, PROFILE_NAME, PROFILE_IS_PUBLIC);
                } else {
                    pNova.AddProfile(PROFILE_NAME, PROFILE_IS_PUBLIC);
                }
            } catch (System.Runtime.InteropServices.COMException err) {
                // Any error with this code is swallowed and setup goes on with the option calls
                // below; every other COM error propagates.
                if ((int)NV_PROFILE_EXISTS != err.ErrorCode)
                    throw err;
            }
            pNova.SetOptionLong2(NovaOptions.NOVAPDF_SAVE_PROMPT, 0, PROFILE_NAME, PROFILE_IS_PUBLIC);
            pNova.SetOptionString2(NovaOptions.NOVAPDF_SAVE_FOLDER, filelocation, PROFILE_NAME, PROFILE_IS_PUBLIC);
            pNova.SetOptionString2(NovaOptions.NOVAPDF_SAVE_FILE, filename, PROFILE_NAME, PROFILE_IS_PUBLIC);
            pNova.SetOptionLong2(NovaOptions.NOVAPDF_ACTION_OPEN_DOCUMENT, 0, PROFILE_NAME, PROFILE_IS_PUBLIC);
            pNova.SetActiveProfile(PROFILE_NAME, PROFILE_IS_PUBLIC);
        }

        public void CleanupNovaPrinter() {
            // When no profile was active before, or the earlier one already was PROFILE_NAME,
            // nothing is restored or deleted; otherwise the earlier profile is made active again
            // before PROFILE_NAME is removed.
            if (activeProfile.Length > 0 && activeProfile.CompareTo(PROFILE_NAME) != 0) {
                pNova.SetActiveProfile(activeProfile, nActivePublic);
                pNova.DeleteProfile(PROFILE_NAME, PROFILE_IS_PUBLIC);
            }
        }
    }
}
