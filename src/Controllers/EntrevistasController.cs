/*
 * Serves interviews as EntrevistaResultado objects, each holding its candidate rebuilt through
 * CandidatosController.Resultado and the skills its opening requires, from
 * BusquedasController.SkillsOf.
 */
namespace Seminario.Controllers
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Web.Http;
    using Seminario.Helpers;
    using Seminario.Models;

    public class EntrevistasController : ApiController
    {
        /// <summary>
        /// GET api/Entrevistas: every interview.
        /// </summary>
        public List<EntrevistaResultado> Get()
        {
            return Resultados(Entrevistas.getDtoEntrevistas());
        }

        /// <summary>
        /// GET api/Entrevistas/{id}: the interviews of the opening with this id.
        /// </summary>
        public List<EntrevistaResultado> Get(int id)
        {
            return Resultados(Entrevistas.getDtoEntrevistas(id));
        }

        /// <summary>
        /// Each interview triggers its own candidate and skill lookups, so the query count grows
        /// with the list, and an empty list gives an empty result. The skills field here holds the
        /// opening's skills, not the candidate's.
        /// </summary>
        private static List<EntrevistaResultado> Resultados(List<Seminario.DTO.Entrevistas> entrevistas)
        {
            return entrevistas.Select(x => new EntrevistaResultado
            {
                Id_entrevista = x.Id_entrevista,
                candidato = CandidatosController.Resultado(x.Id_candidato),
                puntaje = x.Puntaje,
                fecha = x.Fecha,
                Notas = x.Notas,
                skills = CandidatosController.Resultados(BusquedasController.SkillsOf(x.Id_busqueda)),
            }).ToList();
        }
    }
}
