using DataContext.EF.Library;
using DataContext.EF.Library.Interfaces;
using LANBERO.Payments.SQL.Entities;

namespace LANBERO.Payments.Providers.DataSeed
{
    /// <summary>
    /// Payment gateway seed
    /// </summary>
    public abstract class PaymentGatewaySeed
    {
        /// <summary>
        /// The unit of work
        /// </summary>
        private readonly IUnitOfWork<EntityDatabaseContext> unitOfWork;

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentGatewaySeed"/> class.
        /// </summary>
        /// <param name="unitOfWork">The unit of work.</param>
        public PaymentGatewaySeed(IUnitOfWork<EntityDatabaseContext> unitOfWork)
        {
            // The unit of work is required; a derived seed fails at construction rather than when
            // LoadSeedData runs.
            this.unitOfWork = unitOfWork ?? throw new ArgumentNullException(nameof(unitOfWork));
        }

        /// <summary>
        /// Loads the seed data.
        /// </summary>
        /// <returns>
        /// Returns the loading task.
        /// </returns>
        public abstract Task LoadSeedData();
    }
}
