/*
 * Logs in through the password form by answering it from a Ui.BijDialoog handler, then checks the
 * result and the program's user and vestiging.
 */
using System.Windows.Forms;
using RenteNix;
using Tests.Helpers;
using Xunit;

namespace Tests
{
    public class LoginTests
    {
        private static bool Inloggen(string gebruiker, string wachtwoord, bool daarnaAnnuleren = false)
        {
            Omgeving.Start();
            int pogingen = 0;
            Ui.BijDialoog = f =>
            {
                if (!(f is FrmWachtWoordInvoer)) return false;
                // The first time the password form appears it is filled in and knInloggen is
                // clicked; any later appearance, for example after a refused login, clicks
                // knAnnuleer, so a wrong password ends the call instead of repeating it.
                if (pogingen++ > 0) { Formulier.Klik(f, "knAnnuleer"); return true; }
                Formulier.Typ(f, "tbGebruiker", gebruiker);
                Formulier.Typ(f, "tbWachtwoord", wachtwoord);
                Formulier.Klik(f, "knInloggen");
                return true;
            };
            try
            {
                // Ui.Run returns what ToonWachtwoordformulier returns, and the finally clears the
                // handler so later tests do not inherit it.
                return Ui.Run(async () => { await Ui.Wacht(1); return clWachtwoordGebruiker.ToonWachtwoordformulier(); });
            }
            finally { Ui.BijDialoog = null; }
        }

        [Fact]
        public void JuistWachtwoord_ZetGebruikerEnVestiging()
        {
            Assert.True(Inloggen("beheer", "welkom"));
            Assert.Equal("beheer", RenteNix.Program.Gebruiker);
            Assert.Equal(1, RenteNix.Program.Vestiging);
        }

        [Fact]
        public void FoutWachtwoord_WordtGeweigerd()
        {
            Ui.WisMeldingen();
            Assert.False(Inloggen("beheer", "fout"));
            Assert.Contains("onjuist", Ui.LaatsteMelding());
            Assert.False(Inloggen("onbekend", "welkom"));
        }
    }
}
