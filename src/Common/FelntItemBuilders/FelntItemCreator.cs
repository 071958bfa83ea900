/*
 * Drives a FelntItemBuilder through a fixed sequence to produce one Felnt record.
 * SetFelntItemBuilder must be called before ConstructFelntItem, and FelntItem is read afterwards.
 * The two construct overloads differ only in where Afagykod comes from.
 */
using Converter.Invoice;
using System;

namespace Converter.Common.FelntItemBuilders
{
    public class FelntItemCreator
    {

        /// <summary>
        /// Null until SetFelntItemBuilder is called; ConstructFelntItem and FelntItem then throw
        /// NullReferenceException.
        /// </summary>
        FelntItemBuilder builder;      


        public void SetFelntItemBuilder(FelntItemBuilder builder)
        {
            this.builder = builder;
        }

        public void ConstructFelntItem(decimal amount)
        {
            // This call must come first, because it creates the record that every later Build call
            // writes into.
            builder.CreateNewFelntItemProduct();
            builder.BuildAfagykod();
            builder.BuildAfakod();
            builder.BuildAlapafa();
            builder.BuildFokszam();
            builder.BuildGyujto();
            builder.BuildNaplo();
            builder.BuildOssz(amount);
            builder.BuildSorszam();
            builder.BuildTK();
        }

        public void ConstructFelntItem(decimal amount, string vatCollector)
        {
            builder.CreateNewFelntItemProduct();
            // The caller's collector replaces the builder's default, but some builders still blank
            // it under IsCashAccounting or ExemptTaxPayer.
            builder.BuildAfagykod(vatCollector);
            builder.BuildAfakod();
            builder.BuildAlapafa();
            builder.BuildFokszam();
            builder.BuildGyujto();
            builder.BuildNaplo();
            builder.BuildOssz(amount);
            builder.BuildSorszam();
            builder.BuildTK();
        }

        public Common.DbfStructure.Felnt FelntItem
        {
            get
            {
                // Returns the builder's current record, which is replaced on the next
                // ConstructFelntItem, so callers should take it before building again.
                return builder.FelntItem;
            }
        }
    }
}
