# Writes the two small bank statements that XlsImportTests reads (Excel 97 .xls, BIFF8).
# Needs python3-xlwt (Debian package). Run from this folder: python3 make-xls.py
from datetime import datetime

import xlwt

DATE = xlwt.easyxf(num_format_str="yyyy.mm.dd")


def write(path, sheet_name, header, rows):
    book = xlwt.Workbook(encoding="utf-8")
    sheet = book.add_sheet(sheet_name)
    for c, name in enumerate(header):
        sheet.write(0, c, name)
    for r, row in enumerate(rows, 1):
        for c, value in enumerate(row):
            if isinstance(value, datetime):
                sheet.write(r, c, value, DATE)
            elif value is not None:
                sheet.write(r, c, value)
    book.save(path)


# K&H: real date cells; the closing row has no date; a number among the account texts.
write("kh.xls", "Tranzakciok",
      ["Könyvelés dátuma", "Összeg", "Összeg devizaneme", "Partner elnevezése", "Partner számla", "Közlemény"],
      [[datetime(2019, 1, 10), -1500.5, "HUF", "Minta Kft", "11773016-12345678", "Számla 17"],
       [datetime(2019, 1, 12), 2000, "HUF", "Ügyfél Bt", 117730161234, None],
       [datetime(2019, 1, 13), 50, "EUR", "Külföldi GmbH", "DE1234", "Invoice 5"],
       [datetime(2018, 12, 31), 100, "HUF", "Tavalyi Kft", "11773016-11111111", "Régi"],
       [None, 3550, None, "Záró egyenleg", None, None],
       [datetime(2019, 1, 20), 999, "HUF", "Utána Kft", "11773016-22222222", "Nem kell"]])

# Magnet: dates as text; opening and closing rows; a number among the account texts.
write("magnet.xls", "Export",
      ["Dátum", "Ellenpartner", "Ellenszámla", "Közlemény", "Összeg", "Devizanem"],
      [["Nyitó egyenleg", None, None, None, 10000, None],
       ["2019.01.10.", "Minta Kft", "11773016-12345678", "Számla 17", -1500.5, "HUF"],
       ["2019.01.11.", "Magnet Bank", 117730161234, "Számlavezetési díj", -300, "HUF"],
       ["2019.01.13.", "Külföldi GmbH", "DE1234", "Invoice 5", 50, "EUR"],
       ["2019.02.01.", "Később Kft", "11773016-33333333", "Február", 700, "HUF"],
       ["Záró egyenleg", None, None, None, 8200, None]])
