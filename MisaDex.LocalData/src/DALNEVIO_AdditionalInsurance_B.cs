/*
 * Holds one additional-insurance record (an id, a limit, a tag, a premium and a description) as
 * plain read-write properties over private fields, with no validation or logic.
 */
namespace MisaDex.LocalData
{
    using Telerik.OpenAccess;

    public class DALNEVIO_AdditionalInsurance_B
    {
      private int _id;
      private decimal _limit;
      private string _tag;
      private decimal _premium;
      private string _description;

      public virtual int Id
      {
        get { return this._id; }
        set { this._id = value; }
      }

      /// <summary>
      /// Any decimal is stored as given, including zero or negative values.
      /// </summary>
      public virtual decimal Limit
      {
        get { return this._limit; }
        set { this._limit = value; }
      }

      public virtual string Tag
      {
        get { return this._tag; }
        set { this._tag = value; }
      }

      public virtual decimal Premium
      {
        get { return this._premium; }
        set { this._premium = value; }
      }

      public virtual string Description
      {
        get { return this._description; }
        set { this._description = value; }
      }

      /// <summary>
      /// Leaves every field at its default: Id, Limit and Premium are 0, and Tag and Description
      /// are null.
      /// </summary>
      public DALNEVIO_AdditionalInsurance_B()
      {
      }
    }
}
