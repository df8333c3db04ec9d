/*
 * Holds one persistable record pairing a CPPVandalismDiscount key with a float coefficient; the
 * OpenAccessType attribute maps the class for Telerik OpenAccess.
 */
namespace MisaDex.LocalData {
    using Infrastructure.Constants.Building;
    
    /// <summary>
    /// Объект бизнес-модели.
    /// </summary>
    [global::Telerik.OpenAccess.OpenAccessType()]
    public class CPP_CfBuilding_VandalDiscount {
        
        private CPPVandalismDiscount _id;
        
        /// <summary>
        /// Stays 0 until Coefficient is assigned.
        /// </summary>
        private float _coefficient;

        public virtual CPPVandalismDiscount Id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        public virtual float Coefficient {
            get {
                return this._coefficient;
            }
            // Any float is stored unchecked, including negative values and NaN.
            set {
                this._coefficient = value;
            }
        }
    }
}
