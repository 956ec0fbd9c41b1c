/*
 * Transfer shape for a seniority level, with lists of the searches, candidates and questions set
 * to that level.
 */
using System.Collections.Generic;

namespace Seminario.DTO
{
    public class Seniorities
    {
        public int Id_seniority { get; set; }
        public string Nombre { get; set; }

        public List<Busquedas> _2Busquedas { get; set; }
        public List<Candidatos> _2Candidatos { get; set; }
        public List<Preguntas> _2Preguntas { get; set; }
    }
}
