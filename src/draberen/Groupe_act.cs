/*
 * Plain data holder pairing an integer identifier with a text label, without validation.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace draberen
{
    public class Groupe_act
    {
        public int Id_groupe_act { get; set; }
        public string Libelle_groupe_act { get; set; }
    }
}
