/*
 * Shows and hides one shared splash form with a loading message, so callers wrap slow work between
 * Show and Hide.
 */
using PrinoMex.Forme.VagaNova;

namespace PrinoMex.Moduli.Vaga
{
    public static class VagaLoader
    {
        static VagaSplash vagaSplash;

        public static void Show(string message = "Učitavanje podataka.. Pričekajte molim..")
        {
            try
            {
                vagaSplash = new VagaSplash(message);

                vagaSplash.Show();
            }

            catch
            {
            }
        }

        public static void Hide()
        {
            // Keeps Hide harmless when it is called before any Show or after the form was
            // disposed.
            if (vagaSplash != null && !vagaSplash.IsDisposed)
            {
                vagaSplash.Hide();
            }
        }
    }
}
