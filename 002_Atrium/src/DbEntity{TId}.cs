namespace Atrium
{
    /// <summary>
    /// Basisklasse für DbEntities.
    /// </summary>
    public abstract class DbEntity<TId> : DbEntity
    {
        #region Methods

        /// <summary>
        /// Gibt den Schlüssel des Entity zurück.
        /// </summary>
        /// <returns>Der Schlüssel als Object.</returns>
        public virtual TId GetId()
        {
            // The base returns default(TId), for example 0 for int and null for reference types.
            // Derived classes override this and SetId to expose the real key, and SetId does
            // nothing here.
            return default(TId);
        }

        /// <summary>
        /// Der Schlüssel des Entity wird gesetzt.
        /// </summary>
        public virtual void SetId(TId id)
        {
        }

        #endregion Methods
    }
}
