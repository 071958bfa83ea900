/*
 * Holds the owner name and tax number, which start as the demo name and an empty tax number until
 * activation replaces them.
 */
namespace Converter.Common
{
    public class ProgramOwner
    {
        #region Constructors

        public ProgramOwner()
        {
            Name = "Demó";
            TaxNumber = "";
        }

        #endregion

        #region Properties

        public string Name
        {
            get;
            set;
        }

        public string TaxNumber
        {
            get;
            set;
        }

        #endregion
    }
}
