/*
 * Renews the scale's print layouts once, then records version 4 under the Vaga registry key so
 * later calls skip the renewal.
 */
using PrinoMex.HelpClasses;
using Microsoft.Win32;
using System;
using static PrinoMex.HelpClasses.HelpMethods;

namespace PrinoMex.Moduli.Vaga.Ispisi
{
    public partial class IspisVerzija
    {
        public static void CheckNewVersionIspis()
        {
            try
            {
                if (GetKey("IspisVerzija", RegistryValueKind.String, "0", "\\Vaga").Trim() != "4")
                {
                    // The version is written only when renewal reports success, so a failed
                    // renewal is retried on the next call.
                    if (RenewIspisi())
                        SetKey("IspisVerzija", "4", RegistryValueKind.String, "\\Vaga");
                }
            }
            catch { }
        }

    }
}
