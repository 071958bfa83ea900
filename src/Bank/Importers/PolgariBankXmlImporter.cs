/*
 * Adds no behaviour of its own: reading and importing come wholly from UniCreditCamImporter, which
 * receives the constructor arguments unchanged.
 */
using Common = Converter.Common;
using Util = Converter.Common.Util;
using System;

namespace Converter.Bank.Importers
{
    public class PolgariBankXmlImporter : UniCreditCamImporter
    {
        public PolgariBankXmlImporter(string fileName, DateTime startDate, DateTime endDate, Common.AccountingSoftwareType softwareType) : base(fileName, startDate, endDate, softwareType)
        {
        }
    }
}
