/*
 * Entity for a question with its answer, tied by foreign id to a skill and a seniority; new
 * instances start with an empty set of evaluation links.
 */
namespace Seminario.Models
{
    using System.Collections.Generic;

    public class Preguntas
    {
        public Preguntas()
        {
            this.EvaluacionesPreguntas = new HashSet<EvaluacionesPreguntas>();
        }

        public int Id_pregunta { get; set; }
        public string Pregunta { get; set; }
        public string Respuesta { get; set; }
        public int Id_skill { get; set; }
        public int Id_seniority { get; set; }

        public virtual ICollection<EvaluacionesPreguntas> EvaluacionesPreguntas { get; set; }
        public virtual Seniorities Seniorities { get; set; }
        public virtual Skills Skills { get; set; }
    }
}
