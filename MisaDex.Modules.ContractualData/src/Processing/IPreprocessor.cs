namespace MisaDex.Modules.ContractualData.Processing
{
    /// <summary>
    /// Fills the parameters of a report template before it is rendered.
    /// </summary>
    interface IPreprocessor
    {
        void Preprocess();
    }
}
