/*
 * Provides six hard-coded name strings through a public array field.
 */
namespace QRHELPER1213.LocalBD
{
    public class UserList
    {
        /// <summary>
        /// Each instance builds its own array, so edits stay per-instance.
        /// </summary>
        public string[] UList = new string[] { "j.doe", "m.brown", "r.green", "Рабочее место 1", "p.white", "l.black_ws" };
    }
}
