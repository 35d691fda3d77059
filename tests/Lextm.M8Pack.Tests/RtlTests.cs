/*
 * Checks runtime types from ShineOn.Rtl. TIniFile is tested for writing, rereading, case handling
 * and defaults in an INI file. TSysCharSet is tested as a set of character codes from 0 to 65535,
 * with membership, union, difference and hashing. Each test builds its own objects and files.
 */
using System;
using System.IO;
using ShineOn.Rtl;
using Xunit;

// The controls share one Windows Forms thread under Mono, and the program works in one temp folder.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lextm.M8Pack.Tests
{
    public class RtlTests
    {
        [Fact]
        public void IniFileRoundTrip()
        {
            string file = Path.GetTempFileName();
            using (TIniFile ini = new TIniFile(file))
            {
                ini.WriteString("Info", "Author", "Ann");
                ini.WriteString("Icons", "Phone", "phone.png");
                ini.WriteString("Icons", "Clock", "clock.png");
                ini.WriteInteger("Other", "CalendarShowDate", 1);
                // Section and key names match without regard to case, so this overwrites the value
                // written just above; the file keeps the first spelling with the new value 2.
                ini.WriteString("other", "calendarshowdate", "2");
                ini.UpdateFile();
                ini.Free();
            }

            // Sections are written in the order first used and keys in write order, each section
            // followed by a blank line.
            Assert.Equal(
                new[] { "[Info]", "Author=Ann", "", "[Icons]", "Phone=phone.png", "Clock=clock.png", "", "[Other]", "CalendarShowDate=2", "" },
                File.ReadAllLines(file));

            using (TIniFile ini = new TIniFile(file))
            {
                TStringList keys = new TStringList();
                // Section lookups ignore case too, and keys come back in file order.
                ini.ReadSection("ICONS", keys);
                Assert.Equal(new[] { "Phone", "Clock" }, keys.Strings);
                Assert.Equal("Ann", ini.ReadString("info", "AUTHOR", "x"));
                Assert.Equal(2, ini.ReadInteger("Other", "CalendarShowDate", 0));
                Assert.Equal("x", ini.ReadString("Info", "Missing", "x"));
                // A value that is not a number gives the default, as does a missing section or
                // key.
                Assert.Equal(7, ini.ReadInteger("Info", "Author", 7));
                Assert.Equal(7, ini.ReadInteger("None", "Author", 7));
                // Reading a missing section empties the list, so keys, which held two names, ends
                // with none.
                ini.ReadSection("None", keys);
                Assert.Equal(0, keys.Count);
            }
        }

        [Fact]
        public void CharSetMembers()
        {
            TSysCharSet set = new TSysCharSet();
            // 62 and 64 check the neighbours of a member, and 65535 is the top of the range.
            set.Set(63);
            set.Set(65535);
            Assert.True(TSysCharSet.op_In(63, set));
            Assert.False(TSysCharSet.op_In(64, set));
            Assert.False(TSysCharSet.op_In(62, set));
            Assert.True(TSysCharSet.op_In('\uffff', set));
            set.Set(44864);
            Assert.True(TSysCharSet.op_In(44864, set));
            set.Set(64);
            set.Clear(63);
            Assert.False(TSysCharSet.op_In(63, set));
            Assert.True(TSysCharSet.op_In(64, set));
            // Outside 0 to 65535, membership is simply false, while Set and Clear throw.
            Assert.False(TSysCharSet.op_In(-1, set));
            Assert.False(TSysCharSet.op_In(65536, set));
            Assert.Throws<ArgumentOutOfRangeException>(() => set.Set(65536));
            Assert.Throws<ArgumentOutOfRangeException>(() => set.Set(-1));
            Assert.Throws<ArgumentOutOfRangeException>(() => set.Clear(65536));
            Assert.Throws<ArgumentOutOfRangeException>(() => set.Clear(-1));
        }

        [Fact]
        public void CharSetUnionDifferenceAndHash()
        {
            TSysCharSet first = new TSysCharSet();
            first.Set('a');
            first.Set(1000);
            TSysCharSet second = new TSysCharSet();
            second.Set(1000);
            second.Set(40000);

            TSysCharSet union = first + second;
            Assert.True(TSysCharSet.op_In('a', union));
            Assert.True(TSysCharSet.op_In(1000, union));
            Assert.True(TSysCharSet.op_In(40000, union));

            TSysCharSet difference = first - second;
            Assert.True(TSysCharSet.op_In('a', difference));
            Assert.False(TSysCharSet.op_In(1000, difference));
            Assert.False(TSysCharSet.op_In(40000, difference));

            TSysCharSet same = new TSysCharSet();
            same.Set(1000);
            same.Set('a');
            // Sets with the same members give the same hash, whatever order they were built in.
            Assert.Equal(first.GetHashCode(), same.GetHashCode());
            Assert.NotEqual(first.GetHashCode(), difference.GetHashCode());
        }
    }
}
