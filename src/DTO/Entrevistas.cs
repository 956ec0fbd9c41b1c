/*
 * Transfer shape for an interview that ties one search, candidate, evaluation and recruiter
 * together by id and by object, beside its date, notes and a score held as a double.
 */
using System;

namespace Seminario.DTO
{
    public class Entrevistas
    {
        public int Id_entrevista { get; set; }
        public int Id_busqueda { get; set; }
        public int Id_candidato { get; set; }
        public int Id_evaluacion { get; set; }
        public int Id_recruiter { get; set; }
        public System.DateTime Fecha { get; set; }
        public string Notas { get; set; }
        public double Puntaje { get; set; }

        public Busquedas _2Busquedas { get; set; }
        public Candidatos _2Candidatos { get; set; }
        public Evaluaciones _2Evaluaciones { get; set; }
        public Recruiters _2Recruiters { get; set; }
    }
}
