/*
 * Entity for a search-to-skill link row, with a loader that returns all link rows of one search as
 * DTO copies. getListDto opens its own context, materializes the matching rows, and converts each
 * one before the context is disposed.
 */
namespace Seminario.Models
{
    using System.Collections.Generic;
    using System.Linq;
    using AutoMapper;
    using Seminario.DTO;


    public class Busqueda_skill_mapping
    {
        public static List<Seminario.DTO.Busqueda_skill_mapping> getListDto(int idBusqueda)
        {
            using (RecruitifyEntities context = new RecruitifyEntities())
            {
                // Unqualified names here mean the Seminario.Models types, because the enclosing
                // namespace wins over the using directive; a search with no links gives an empty
                // list.
                List<Busqueda_skill_mapping> res = context.Busqueda_skill_mapping.Where(x => x.Id_busqueda == idBusqueda).ToList();
                List<Seminario.DTO.Busqueda_skill_mapping> ret = new List<Seminario.DTO.Busqueda_skill_mapping>();
                foreach (var busqueda_skill in res)
                {
                    ret.Add(busqueda_skill.convertToDtoBusquedaSkillMapping());
                }
                return ret;
            }
        }

        private Seminario.DTO.Busqueda_skill_mapping convertToDtoBusquedaSkillMapping()
        {
            var config = new MapperConfiguration(cfg => cfg.CreateMap<Busqueda_skill_mapping, Seminario.DTO.Busqueda_skill_mapping>());
            IMapper mapper = config.CreateMapper();
            Seminario.DTO.Busqueda_skill_mapping res = mapper.Map<Seminario.DTO.Busqueda_skill_mapping>(this);
            return res;
        }

        public int IdMapping { get; set; }
        public int Id_busqueda { get; set; }
        public int Id_skill { get; set; }

        public virtual Busquedas Busquedas { get; set; }
        public virtual Skills Skills { get; set; }
    }
}
