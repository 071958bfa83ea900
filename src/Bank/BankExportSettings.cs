/*
 * Carries an export path and a company identifier, both unset by default.
 */
using System;

namespace Converter.Bank
{
	public class BankExportSettings
	{
		public string ExportPath { get; set; }

		public string CompanyId { get; set; }

		public BankExportSettings()
		{
		}
	}
}
