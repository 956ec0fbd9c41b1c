/*
 * Transfer shape for a candidate, with identity number, state, birth date and seniority id, plus
 * one seniority object and lists of skill links and interviews.
 */
using System;
using System.Collections.Generic;

namespace Seminario.DTO
{
    public class Candidatos
    {
        public int Id_candidato { get; set; }
        public string Dni { get; set; }
        public string Nombre { get; set; }
        public string Estado { get; set; }
        public DateTime Fecha_nacimiento { get; set; }
        public int Id_seniority { get; set; }

        public List<Candidato_skill_mapping> _2Candidato_skill_mapping { get; set; }
        public Seniorities _2Seniorities { get; set; }
        public List<Entrevistas> _2Entrevistas { get; set; }
    }
}
