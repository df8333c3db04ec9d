namespace MisaDex.Infrastructure.Diagnostics
{
    /// <summary>
    /// Part of the program a log line comes from.
    /// </summary>
    public enum LoggingTag
    {
        App,
        Contract,
        ContractView,
        CoreContract,
        CoreToolBarManager,
        DataForm,
        General,
        Infrastructure,
        Init,
        InitFormula,
        ModulesContract,
        Printing,
        ViewModelCtor,
        WebService,
        LIFECYCLE,
        MANAGED,
        INITIALIZE_APP,
        INFO
    }
}
