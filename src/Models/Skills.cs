/*
 * Entity for a skill, with a loader that fetches several skills by id and returns DTO copies. The
 * loader runs one query inside its own context and maps each row before the context is disposed.
 */
namespace Seminario.Models
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using AutoMapper;
    using Seminario.DTO;

    public class Skills
    {
        public static List<Seminario.DTO.Skills> getListDto(IEnumerable<int> idSkills)
        {
            using (RecruitifyEntities context = new RecruitifyEntities())
            {
                // EF turns Contains into an IN list, so a duplicate id still matches a row only
                // once and no order is applied; for example, ids {2, 2, 5} return at most two
                // skills, in database order.
                List<Skills> skills = context.Skills.Where(x => idSkills.Contains(x.Id_skill)).ToList();
                List<Seminario.DTO.Skills> ret = new List<Seminario.DTO.Skills>();
                foreach (var skill in skills)
                {
                    ret.Add(skill.convertToDtoSkill());
                }
                return ret;
            }
        }
        public Seminario.DTO.Skills convertToDtoSkill()
        {
            var config = new MapperConfiguration(cfg => cfg.CreateMap<Skills, Seminario.DTO.Skills>());
            IMapper mapper = config.CreateMapper();
            Seminario.DTO.Skills res = mapper.Map<Seminario.DTO.Skills>(this);
            return res;
        }

        /// <summary>
        /// New instances start with empty link and question sets.
        /// </summary>
        public Skills()
        {
            this.Busqueda_skill_mapping = new HashSet<Busqueda_skill_mapping>();
            this.Candidato_skill_mapping = new HashSet<Candidato_skill_mapping>();
            this.Preguntas = new HashSet<Preguntas>();
        }

        public int Id_skill { get; set; }
        public string Nombre { get; set; }

        public virtual ICollection<Busqueda_skill_mapping> Busqueda_skill_mapping { get; set; }
        public virtual ICollection<Candidato_skill_mapping> Candidato_skill_mapping { get; set; }
        public virtual ICollection<Preguntas> Preguntas { get; set; }
    }
}
