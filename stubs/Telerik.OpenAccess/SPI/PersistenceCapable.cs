// Stand-in for Telerik OpenAccess (Telerik.OpenAccess.SPI): the enhancer's contracts that entity code names.
namespace Telerik.OpenAccess.SPI.dataobjects
{
    /// <summary>Marks a persistent (enhanced) class.</summary>
    public interface PersistenceCapable
    {
    }

    /// <summary>
    /// Tracks one persistent object's fields. This stand-in never attaches one to an entity (the
    /// context tracks public properties), so entity helpers always use their plain fields.
    /// </summary>
    public interface StateManager
    {
        bool IsPersistent(PersistenceCapable pc);
        bool IsTransactional(PersistenceCapable pc);
        bool IsNew(PersistenceCapable pc);
        bool IsDirty(PersistenceCapable pc, string fieldName);
        bool IsDeleted(PersistenceCapable pc);
        void MakeDirty(PersistenceCapable pc, string fieldName);
        Telerik.OpenAccess.SPI.IPersistenceManager GetPersistenceManager(PersistenceCapable pc);
        Telerik.OpenAccess.IObjectId GetObjectId(PersistenceCapable pc);
        bool IsLoaded(PersistenceCapable pc, int field);
        T GetField<T>(PersistenceCapable pc, int field, T currentValue);
        T? GetNullableField<T>(PersistenceCapable pc, int field, T? currentValue) where T : struct;
        string GetStringField(PersistenceCapable pc, int field, string currentValue);
        void SetField<T>(PersistenceCapable pc, int field, T currentValue, T newValue);
        void SetNullableField<T>(PersistenceCapable pc, int field, T? currentValue, T? newValue) where T : struct;
        void SetStringField(PersistenceCapable pc, int field, string currentValue, string newValue);
        T ReplacingField<T>(PersistenceCapable pc, int field);
        T? ReplacingNullableField<T>(PersistenceCapable pc, int field) where T : struct;
        string ReplacingStringField(PersistenceCapable pc, int field);
        void ProvidedField<T>(PersistenceCapable pc, int field, T currentValue);
        void ProvidedNullableField<T>(PersistenceCapable pc, int field, T? currentValue) where T : struct;
        void ProvidedStringField(PersistenceCapable pc, int field, string currentValue);
        short ReplacingFlags(PersistenceCapable pc);
        StateManager ReplacingStateManager(PersistenceCapable pc, StateManager stateManager);
        void PreSerialize(PersistenceCapable pc);
    }
}

namespace Telerik.OpenAccess.SPI
{
    public interface IPersistenceManager
    {
    }
}
