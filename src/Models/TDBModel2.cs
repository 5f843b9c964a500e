/*
 * Entity Framework context that uses the TDBModel2 connection string and exposes tnuser rows keyed
 * on u_id.
 */
namespace DrataRo.Models
{
    using System.Data.Entity;

public partial class TDBModel2 : DbContext
{
    public TDBModel2()
        : base("name=TDBModel2")
    {
    }

    protected override void OnModelCreating(DbModelBuilder modelBuilder)
    {
        modelBuilder.Entity<tnuser>().HasKey(x => x.u_id);
    }

    public virtual DbSet<tnuser> tnusers { get; set; }
}
}
