/*
 * Transfer shape for a search, where the creation date is nullable so a search may have none, and
 * related skills, skill links and interviews travel as lists.
 */
using System;
using System.Collections.Generic;

namespace Seminario.DTO
{
    public class Busquedas
    {
        public int Id_busqueda { get; set; }
        public string Descripcion { get; set; }
        public string Estado { get; set; }
        public Nullable<System.DateTime> Fecha_creacion { get; set; }
        public List<Skills> _skills { get; set; }
        public int Id_seniority { get; set; }

        public List<Busqueda_skill_mapping> _2Busqueda_skill_mapping { get; set; }
        public List<Entrevistas> _2Entrevistas { get; set; }
    }
}
