/*
 * Entity for one evaluation-to-question link row, keyed by its own id and holding both foreign
 * ids.
 */
namespace Seminario.Models
{
    public class EvaluacionesPreguntas
    {
        public int IdEvaluacionPregunta { get; set; }
        public int IdEvaluacion { get; set; }
        public int IdPregunta { get; set; }

        public virtual Evaluaciones Evaluaciones { get; set; }
        public virtual Preguntas Preguntas { get; set; }
    }
}
