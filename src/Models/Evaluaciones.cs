/*
 * Entity for an evaluation; the constructor gives new instances empty interview and question-link
 * sets, and the virtual collections let EF proxies load them lazily.
 */
namespace Seminario.Models
{
    using System.Collections.Generic;
    using AutoMapper;
    using Seminario.DTO;

    public class Evaluaciones
    {
        public Evaluaciones()
        {
            this.Entrevistas = new HashSet<Entrevistas>();
            this.EvaluacionesPreguntas = new HashSet<EvaluacionesPreguntas>();
        }

        public int IdEvaluacion { get; set; }
        public string Estado { get; set; }

        public virtual ICollection<Entrevistas> Entrevistas { get; set; }
        public virtual ICollection<EvaluacionesPreguntas> EvaluacionesPreguntas { get; set; }
    }
}
