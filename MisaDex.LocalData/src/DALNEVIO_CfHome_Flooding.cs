/*
 * Holds one persisted record with an integer Id, a text Description and four nullable float values
 * TZ1 to TZ4. Each public property forwards to a static get/set pair in the other part of this
 * partial class. That pair decides whether the value comes from the private field or goes through
 * the attached persistence state manager.
 */
namespace MisaDex.LocalData
{

public partial class DALNEVIO_CfHome_Flooding : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
{
    #region Persistent Fields
    /// <summary>
    /// The registry finds these private fields by name through reflection, and the static accessors
    /// and the slot-based replace/provide methods read and write them directly, so a renamed field
    /// no longer maps.
    /// </summary>
    private System.Int32 _id;
    private System.Nullable<System.Single> _tZ1;
    private System.String _description;
    private System.Nullable<System.Single> _tZ2;
    private System.Nullable<System.Single> _tZ3;
    private System.Nullable<System.Single> _tZ4;
    #endregion

    #region Persistent Properties
    /// <summary>
    /// Unlike the other properties, reading Id always comes straight from _id and never asks the
    /// state manager.
    /// </summary>
    public virtual System.Int32 Id { 
        get 
        {
            return OpenAccessEnhancedGet_id(this);
        }
        set 
        {
            OpenAccessEnhancedSet_id(this, value);
        }
    }

    public virtual System.Nullable<System.Single> TZ1 { 
        get 
        {
            return OpenAccessEnhancedGet_tZ1(this);
        }
        set 
        {
            OpenAccessEnhancedSet_tZ1(this, value);
        }
    }

    public virtual System.String Description { 
        get 
        {
            return OpenAccessEnhancedGet_description(this);
        }
        set 
        {
            OpenAccessEnhancedSet_description(this, value);
        }
    }

    public virtual System.Nullable<System.Single> TZ2 { 
        get 
        {
            return OpenAccessEnhancedGet_tZ2(this);
        }
        set 
        {
            OpenAccessEnhancedSet_tZ2(this, value);
        }
    }

    public virtual System.Nullable<System.Single> TZ3 { 
        get 
        {
            return OpenAccessEnhancedGet_tZ3(this);
        }
        set 
        {
            OpenAccessEnhancedSet_tZ3(this, value);
        }
    }

    public virtual System.Nullable<System.Single> TZ4 { 
        get 
        {
            return OpenAccessEnhancedGet_tZ4(this);
        }
        set 
        {
            OpenAccessEnhancedSet_tZ4(this, value);
        }
    }

    #endregion

}

}
