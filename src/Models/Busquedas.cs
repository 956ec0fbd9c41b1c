/*
 * Entity for a search, with a loader that fetches one search by id and returns it as a DTO copy.
 * The loader queries and maps inside its own context before disposal. Only properties whose names
 * match, which are the scalars, are copied, so the DTO's lists are not filled here.
 */
namespace Seminario.Models
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using AutoMapper;
    using Seminario.DTO;

    public class Busquedas
    {
        public static Seminario.DTO.Busquedas getDtoBusqueda(int idBusqueda)
        {
            using (RecruitifyEntities context = new RecruitifyEntities())
            {
                // First throws InvalidOperationException when no search has this id.
                Busquedas busqueda = context.Busquedas.Where(x => x.Id_busqueda == idBusqueda).First();
                return busqueda.ConvertToDTOBusqueda();
            }
        }
        public Seminario.DTO.Busquedas ConvertToDTOBusqueda()
        {
            var config = new MapperConfiguration(cfg => cfg.CreateMap<Busquedas, Seminario.DTO.Busquedas>());
            IMapper mapper = config.CreateMapper();
            Seminario.DTO.Busquedas res = mapper.Map<Seminario.DTO.Busquedas>(this);
            return res;
        }

        /// <summary>
        /// New instances start with empty HashSets, so adding to the collections needs no null
        /// check.
        /// </summary>
        public Busquedas()
        {
            this.Busqueda_skill_mapping = new HashSet<Busqueda_skill_mapping>();
            this.Entrevistas = new HashSet<Entrevistas>();
        }

        public int Id_busqueda { get; set; }
        public string Descripcion { get; set; }
        public string Estado { get; set; }
        public Nullable<System.DateTime> Fecha_creacion { get; set; }
        public int Id_seniority { get; set; }

        public virtual ICollection<Busqueda_skill_mapping> Busqueda_skill_mapping { get; set; }
        public virtual Seniorities Seniorities { get; set; }
        public virtual ICollection<Entrevistas> Entrevistas { get; set; }
    }
}
