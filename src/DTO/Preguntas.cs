/*
 * Transfer shape for a question and its answer, tied by id to one skill and one seniority, with
 * the evaluation links that use it.
 */
using System.Collections.Generic;

namespace Seminario.DTO
{
    public class Preguntas
    {
        public int Id_pregunta { get; set; }
        public string Pregunta { get; set; }
        public string Respuesta { get; set; }
        public int Id_skill { get; set; }
        public int Id_seniority { get; set; }

        public List<EvaluacionesPreguntas> _2EvaluacionesPreguntas { get; set; }
        public Seniorities _2Seniorities { get; set; }
        public Skills _2Skills { get; set; }
    }
}
