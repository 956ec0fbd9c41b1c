/*
 * Transfer shape for an evaluation: a state plus lists of its interviews and its question links.
 */
using System.Collections.Generic;

namespace Seminario.DTO
{
    public class Evaluaciones
    {
        public int IdEvaluacion { get; set; }
        public string Estado { get; set; }

        public List<Entrevistas> _2Entrevistas { get; set; }
        public List<EvaluacionesPreguntas> _2EvaluacionesPreguntas { get; set; }
    }
}
