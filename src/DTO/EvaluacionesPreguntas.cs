/*
 * Transfer shape for one link between an evaluation and a question, given both by id and by
 * object.
 */
namespace Seminario.DTO
{
    public class EvaluacionesPreguntas
    {
        public int IdEvaluacionPregunta { get; set; }
        public int IdEvaluacion { get; set; }
        public int IdPregunta { get; set; }

        public Evaluaciones _2Evaluaciones { get; set; }
        public Preguntas _2Preguntas { get; set; }
    }
}
