/*
 * EF6 context that exposes one DbSet per table of the recruiting model; every loader in the model
 * classes opens and disposes its own instance.
 */
namespace Seminario.Models
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class RecruitifyEntities : DbContext
    {
        /// <summary>
        /// The name= form makes EF read the RecruitifyEntities connection string from configuration
        /// and fail if that string is absent.
        /// </summary>
        public RecruitifyEntities()
            : base("name=RecruitifyEntities")
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Refusing code-first model building means EF must take the model from the metadata
            // named in the connection string.
            throw new UnintentionalCodeFirstException();
        }

        public virtual DbSet<Busqueda_skill_mapping> Busqueda_skill_mapping { get; set; }
        public virtual DbSet<Busquedas> Busquedas { get; set; }
        public virtual DbSet<Candidato_skill_mapping> Candidato_skill_mapping { get; set; }
        public virtual DbSet<Candidatos> Candidatos { get; set; }
        public virtual DbSet<Entrevistas> Entrevistas { get; set; }
        public virtual DbSet<Evaluaciones> Evaluaciones { get; set; }
        public virtual DbSet<EvaluacionesPreguntas> EvaluacionesPreguntas { get; set; }
        public virtual DbSet<Preguntas> Preguntas { get; set; }
        public virtual DbSet<Recruiters> Recruiters { get; set; }
        public virtual DbSet<Roles> Roles { get; set; }
        public virtual DbSet<Seniorities> Seniorities { get; set; }
        public virtual DbSet<Skills> Skills { get; set; }
    }
}
