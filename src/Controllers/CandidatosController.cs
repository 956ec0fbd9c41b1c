/*
 * Builds the flat candidate view the API returns: the candidate's DTO, the ids from its skill
 * links, the skills those ids name, and then a CandidatoResultado whose skills keep only id and
 * name. EntrevistasController also calls both static helpers once for each interview.
 */
namespace Seminario.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;
    using Seminario.Helpers;
    using Seminario.Models;

    public class CandidatosController : ApiController
    {
        /// <summary>
        /// GET api/Candidatos/{id}: the candidate with its own skills; an unknown id is an error.
        /// </summary>
        public CandidatoResultado Get(int id)
        {
            return Resultado(id);
        }

        internal static CandidatoResultado Resultado(int idCandidato)
        {
            Seminario.DTO.Candidatos candidato = Candidatos.getCandidatoDTO(idCandidato);
            List<int> idSkills;
            // ToList runs the query while the context is still open; a deferred query would first
            // be enumerated inside Skills.getListDto, after the context was disposed.
            using (RecruitifyEntities context = new RecruitifyEntities())
            {
                idSkills = context.Candidato_skill_mapping
                    .Where(x => x.Id_candidato == idCandidato).Select(x => x.Id_skill).ToList();
            }
            return new CandidatoResultado
            {
                id = candidato.Id_candidato,
                nombre = candidato.Nombre,
                estado = candidato.Estado,
                fecha = candidato.Fecha_nacimiento,
                skills = Resultados(Skills.getListDto(idSkills)),
            };
        }

        internal static List<SkillResultado> Resultados(List<Seminario.DTO.Skills> skills)
        {
            return skills.Select(x => new SkillResultado { id = x.Id_skill, nombre = x.Nombre }).ToList();
        }
    }
}
