/*
 * Each test issues one GET and compares fields of the parsed JSON against rows of the test data.
 * Lists are sorted before comparison so the order of database rows does not matter.
 */
using System.Linq;
using System.Net.Http;
using System.Web.Http;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Seminario.Tests
{
    /// <summary>
    /// The routes, through WebApiConfig.Register on an in-memory server, against recruitify_test.
    /// </summary>
    public class ApiTests
    {
        private static JToken Get(string path, string accept = "application/json")
        {
            // A fresh configuration per call keeps route and formatter settings from carrying over
            // between tests.
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            using (var client = new HttpClient(new HttpServer(config)))
            {
                var request = new HttpRequestMessage(HttpMethod.Get, "http://localhost/api/" + path);
                request.Headers.Accept.ParseAdd(accept);
                var response = client.SendAsync(request).Result;
                // The response body becomes the failure message, so a server error's details show
                // up in the test output.
                Assert.True(response.IsSuccessStatusCode, response.Content.ReadAsStringAsync().Result);
                return JToken.Parse(response.Content.ReadAsStringAsync().Result);
            }
        }

        private static string Skills(JToken skills)
        {
            // Builds "id nombre" pairs and sorts them before joining, so skills 3 Angular and 1 C#
            // give "1 C#,3 Angular" in either order.
            return string.Join(",", skills.Select(s => s["id"] + " " + s["nombre"]).OrderBy(s => s));
        }

        [Fact]
        public void OpeningWithItsSkills()
        {
            var busqueda = Get("Busquedas/1");
            Assert.Equal("Backend developer", (string)busqueda["Descripcion"]);
            // The opening's skills are serialized with their DTO names Id_skill and Nombre, not
            // the lowercase id and nombre of SkillResultado, so Skills can't be used here.
            Assert.Equal("1 C#,2 SQL", string.Join(",", busqueda["_skills"].Select(s => s["Id_skill"] + " " + s["Nombre"]).OrderBy(s => s)));
        }

        [Fact]
        public void CandidateWithItsSkills()
        {
            var candidato = Get("Candidatos/1");
            // The date is compared as its raw JSON text without quotes, which pins the serialized
            // format.
            Assert.Equal(new object[] { 1, "Ana Lopez", "Activo", "1990-05-17T00:00:00" },
                new object[] { (int)candidato["id"], (string)candidato["nombre"], (string)candidato["estado"], candidato["fecha"].ToString(Newtonsoft.Json.Formatting.None).Trim('"') });
            Assert.Equal("1 C#,3 Angular", Skills(candidato["skills"]));
        }

        [Fact]
        public void InterviewsOfOpening()
        {
            var entrevista = Get("Entrevistas/1").Single(e => (int)e["Id_entrevista"] == 2);
            Assert.Equal(new object[] { 6.0, "Le falta SQL", "2020-04-11T15:30:00", 2, "Juan Perez" },
                new object[] { (double)entrevista["puntaje"], (string)entrevista["Notas"], entrevista["fecha"].ToString(Newtonsoft.Json.Formatting.None).Trim('"'), (int)entrevista["candidato"]["id"], (string)entrevista["candidato"]["nombre"] });
            // Candidate 2 lists only SQL while opening 1 requires C# and SQL, so the interview's
            // skills come from the opening.
            Assert.Equal("2 SQL", Skills(entrevista["candidato"]["skills"]));
            Assert.Equal("1 C#,2 SQL", Skills(entrevista["skills"]));
        }

        [Fact]
        public void AllInterviews()
        {
            Assert.Equal(new[] { 1, 2, 3 }, Get("Entrevistas").Select(e => (int)e["Id_entrevista"]).OrderBy(i => i));
        }

        [Fact]
        public void RecruitersOfRole()
        {
            var recruiters = Get("Recruiters/2");
            Assert.Equal("rdiaz clave3", string.Join(",", recruiters.Select(r => r["Username"] + " " + r["Password"])));
        }

        [Fact]
        public void BrowsersGetJsonWithReferenceIds()
        {
            // Even with a text/html Accept header, the body parses as JSON and every recruiter
            // carries a $id reference marker.
            var recruiters = Get("Recruiters/1", "text/html");
            Assert.All(recruiters, r => Assert.NotNull(r["$id"]));
        }
    }
}
