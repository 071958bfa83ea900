/*
 * Abstract base for builders that each fill one Felnt record field by field. FelntItemCreator
 * calls CreateNewFelntItemProduct and then every Build method once. Subclasses share the export
 * parameters given to the constructor.
 */
using Converter.Common.DbfStructure;
using Converter.Invoice;
using System;

namespace Converter.Common.FelntItemBuilders
{
    public abstract class FelntItemBuilder
    {

        /// <summary>
        /// This field stays null until CreateNewFelntItemProduct runs, and every Build method
        /// dereferences it, so calling one first throws NullReferenceException.
        /// </summary>
        protected Common.DbfStructure.Felnt felntItem;
        protected InvoiceExportParameters exportParameter;
        /// <summary>
        /// Among the builders here, only VatPct5FelntItemBuilder sets these two fields; the others
        /// read accounting constants directly.
        /// </summary>
        protected string ledgerAccount;
        protected string collector;


        public FelntItemBuilder(InvoiceExportParameters exportParameter)
        {
            this.exportParameter = exportParameter;
        }

        public abstract void BuildNaplo();
        public abstract void BuildSorszam();
        public abstract void BuildTK();
        public abstract void BuildFokszam();
        public abstract void BuildOssz(decimal amount);
        public abstract void BuildAlapafa();
        public abstract void BuildAfagykod();
        public abstract void BuildAfagykod(string vatCollector);
        public abstract void BuildAfakod();
        public abstract void BuildGyujto();
        public Common.DbfStructure.Felnt FelntItem
        {
            get
            {
                // Returns the record created last, or null before the first
                // CreateNewFelntItemProduct.
                return felntItem;
            }
        }

        public void CreateNewFelntItemProduct()
        {
            // Each call replaces the record, so one builder can produce many records in turn; a
            // record already handed out is not changed by later builds.
            felntItem = new Common.DbfStructure.Felnt();
        }


    }
}
