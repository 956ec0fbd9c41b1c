/*
 * Entity for a seniority level; its three virtual collections hold the searches, candidates and
 * questions at that level and start empty on new instances.
 */
namespace Seminario.Models
{
    using System.Collections.Generic;

    public class Seniorities
    {
        public Seniorities()
        {
            this.Busquedas = new HashSet<Busquedas>();
            this.Candidatos = new HashSet<Candidatos>();
            this.Preguntas = new HashSet<Preguntas>();
        }

        public int Id_seniority { get; set; }
        public string Nombre { get; set; }

        public virtual ICollection<Busquedas> Busquedas { get; set; }
        public virtual ICollection<Candidatos> Candidatos { get; set; }
        public virtual ICollection<Preguntas> Preguntas { get; set; }
    }
}
