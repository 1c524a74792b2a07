using System;
using GalsaVia.Tools;
using PersianFormatting;
using Xunit;

namespace GalsaVia.Tests
{
    [Collection("Database")]
    public class PersianTextTests : DatabaseTest
    {
        [Fact]
        public void PersianCalendarTurnsAtNowruz()
        {
            Assert.Equal("1402/12/29", PersianFormatter.ToPersianDate(new DateTime(2024, 3, 19)));
            Assert.Equal("1403/01/01", PersianFormatter.ToPersianDate(new DateTime(2024, 3, 20)));
            Assert.Equal("1 فروردین 1403", PersianFormatter.ToPersianDateWithMonthName(new DateTime(2024, 3, 20)));
            Assert.Equal(new DateTime(2024, 3, 20), PersianFormatter.ParsePersianDate("1403/01/01"));
            Assert.Equal(29, PersianFormatter.GetPersianMonthDays(1402, 12));
            Assert.Equal(30, PersianFormatter.GetPersianMonthDays(1403, 12));
            Assert.False(PersianFormatter.IsValidPersianDate("1402/12/30"));
        }

        [Fact]
        public void AmountsAreWrittenInWords()
        {
            var words = new NumberToText();
            Assert.Equal("یک هزار و دویست و پنجاه", words.ConvertNumber("1250"));
            Assert.Equal("دو میلیون و پانصد هزار", words.ConvertNumber("2500000"));
            Assert.Equal("یکصد و پنج", words.ConvertNumber("105"));
            Assert.Equal("یک هزار و دویست و پنجاه", PersianFormatter.NumberToWords("1250"));
        }
    }
}
