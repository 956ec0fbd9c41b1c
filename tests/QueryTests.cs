/*
 * Calls the model's static query methods directly, without the controllers, and checks the
 * returned DTOs against known rows. Lists are sorted by id first, so the row order the queries
 * return does not affect the result.
 */
using System;
using System.Linq;
using Seminario.Models;
using Xunit;

namespace Seminario.Tests
{
    /// <summary>
    /// The model's queries against recruitify_test, seeded from tests/seed.sql by ./test.sh.
    /// </summary>
    public class QueryTests
    {
        [Fact]
        public void OpeningById()
        {
            var dto = Busquedas.getDtoBusqueda(1);
            Assert.Equal(new object[] { 1, "Backend developer", "Abierta", new DateTime(2020, 3, 1), 2 },
                new object[] { dto.Id_busqueda, dto.Descripcion, dto.Estado, dto.Fecha_creacion, dto.Id_seniority });
            // getDtoBusqueda leaves _skills null; BusquedasController.Get fills it in afterwards.
            Assert.Null(dto._skills);
            // Opening 2 has no creation date, and it comes back as null.
            Assert.Null(Busquedas.getDtoBusqueda(2).Fecha_creacion);
        }

        [Fact]
        public void SkillLinksOfOpening()
        {
            var links = Busqueda_skill_mapping.getListDto(1).OrderBy(l => l.IdMapping);
            Assert.Equal(new[] { "1 1 1", "2 1 2" }, links.Select(l => l.IdMapping + " " + l.Id_busqueda + " " + l.Id_skill));
        }

        [Fact]
        public void SkillsByIds()
        {
            // Ids 3, 1, 3 and 9 give two skills: the duplicate 3 yields one row and the unknown 9
            // yields none, so this is a lookup by set, not one row per id.
            var skills = Skills.getListDto(new[] { 3, 1, 3, 9 }).OrderBy(s => s.Id_skill);
            Assert.Equal(new[] { "1 C#", "3 Angular" }, skills.Select(s => s.Id_skill + " " + s.Nombre));
        }

        [Fact]
        public void CandidateById()
        {
            var dto = Candidatos.getCandidatoDTO(2);
            Assert.Equal(new object[] { 2, "28999000", "Juan Perez", "Inactivo", new DateTime(1985, 11, 2), 3 },
                new object[] { dto.Id_candidato, dto.Dni, dto.Nombre, dto.Estado, dto.Fecha_nacimiento, dto.Id_seniority });
        }

        [Fact]
        public void InterviewsOfOpening()
        {
            var interviews = Entrevistas.getDtoEntrevistas(1).OrderBy(e => e.Id_entrevista).ToList();
            Assert.Equal(new[] { 1, 2 }, interviews.Select(e => e.Id_entrevista));
            var second = interviews[1];
            Assert.Equal(new object[] { 1, 2, 1, 2, new DateTime(2020, 4, 11, 15, 30, 0), "Le falta SQL", 6.0 },
                new object[] { second.Id_busqueda, second.Id_candidato, second.Id_evaluacion, second.Id_recruiter, second.Fecha, second.Notas, second.Puntaje });
        }

        [Fact]
        public void AllInterviews()
        {
            var interviews = Entrevistas.getDtoEntrevistas();
            Assert.Equal(new[] { "1 8.5", "2 6", "3 7.25" },
                interviews.OrderBy(e => e.Id_entrevista).Select(e => e.Id_entrevista + " " + e.Puntaje.ToString(System.Globalization.CultureInfo.InvariantCulture)));
        }

        [Fact]
        public void RecruitersOfRole()
        {
            var recruiters = Recruiters.getListDto(1).OrderBy(r => r.Id_recruiter);
            // Role 1 has two recruiters, and each DTO includes the Password field as stored.
            Assert.Equal(new[] { "1 alopez clave1 Andrea Lopez 1", "2 mgomez clave2 Martin Gomez 1" },
                recruiters.Select(r => string.Join(" ", r.Id_recruiter, r.Username, r.Password, r.Nombre, r.Apellido, r.Id_rol)));
        }

        [Fact]
        public void UnknownIdThrows()
        {
            // An unknown id throws InvalidOperationException rather than returning null; through
            // the API this becomes an error response.
            Assert.Throws<InvalidOperationException>(() => Busquedas.getDtoBusqueda(99));
            Assert.Throws<InvalidOperationException>(() => Candidatos.getCandidatoDTO(99));
        }

        [Fact]
        public void NoSkillIdsGiveEmptyList()
        {
            // An empty id list gives an empty list, not null.
            Assert.Empty(Skills.getListDto(new int[0]));
        }
    }
}
