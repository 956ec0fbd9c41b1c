/*
 * Minimal id-and-name pair for a skill inside the result shapes.
 */
using System.Web;

namespace Seminario.Helpers
{
    public class SkillResultado
    {
        public int id { get; set; }
        public string nombre { get; set; }
    }
}
