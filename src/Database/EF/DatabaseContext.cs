/*
 * Entity Framework Core context over the SQLite file EDExpedition.db in the program's folder, with
 * one table of distinct species found and one row per logged analysis; FormMain_Load calls
 * EnsureCreated on it first.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.IO;

namespace EDExpedition.Database.EF
{
    /// <summary>
    /// The local database of analysed species, a SQLite file beside the program.
    /// </summary>
    public class DatabaseContext : DbContext
    {
        public DbSet<t_distinct_bio_found> t_distinct_bio_found { get; set; }
        public DbSet<t_log_analysed> t_log_analysed { get; set; }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // The path comes from the base directory, not the working directory, so the program
            // and the tests open one and the same file.
            optionsBuilder.UseSqlite("Data Source=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EDExpedition.db"));
        }
    }

    public class t_distinct_bio_found
    {
        public int Id { get; set; }
        public string Genus_var { get; set; }
        public string Species_var { get; set; }
        public string Species_Localised { get; set; }
    }

    public class t_log_analysed
    {
        public int Id { get; set; }
        public DateTime EventTimestamp { get; set; }
        public string SpeciesVar { get; set; }
    }
}
