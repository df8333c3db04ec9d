/*
 * Lets an attached state manager prepare the object for serialization and replace its flags, and
 * passes arrays of field numbers to single-field replace or provide methods one by one; a static
 * factory builds blank instances.
 */
using System.ComponentModel;
namespace MisaDex.Vault
{
    public partial class Contract : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		// Methods
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
			// Without a state manager there is nothing to do; the object cast makes this a
			// reference check.
			if ((object) this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if ((object) this.OpenAccessEnhancedStateManager == null)
            {
                return;
            }
            // Flags become whatever the state manager returns for this instance.
            this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // Numbers are handled in array order; an empty array does nothing, a null one throws.
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1))
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			// Uses the parameterless constructor, returned as the interface type.
			return new MisaDex.Vault.Contract();
		}
	}
}
