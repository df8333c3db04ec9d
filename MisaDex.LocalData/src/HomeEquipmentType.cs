/*
 * Plain data class pairing an integer Id with an equipment type name and a decimal price; every
 * property is virtual and only reads or writes its backing field.
 */
namespace MisaDex.LocalData
{
    public class HomeEquipmentType
    {
        private int _id;
        public virtual int Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        private string _equipmentType;
        public virtual string EquipmentType
        {
            get { return this._equipmentType; }
            set { this._equipmentType = value; }
        }

        private decimal _price;
        public virtual decimal Price
        {
            get { return this._price; }
            set { this._price = value; }
        }
    }
}
