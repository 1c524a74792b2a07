/*
 * Brings a database forward through six ordered update steps, each gated by a check that compares
 * a version string, read once at the start, with a value specific to that step.
 * ApplyPendingUpdates is the entry point. Each ApplyUpdate method follows the same pattern: build
 * a value string and a trimmed variant, pass the variant to bETn46Yls4, open the shared Db.DbSoft
 * connection, run a sequence of statements through forQy6cNWq, and close the connection in a
 * finally block. ApplyUpdate2 hands part of its work to RunUpdate2ScriptA and RunUpdate2ScriptB,
 * which use the connection their caller opened. ApplyUpdate4 reads rows, groups their amounts per
 * id in memory, and writes one statement per group.
 */
using System;

namespace DatabaseUpdates
{
    /// <summary>
    /// Derives from OhcxKtnXvMRmWulQFBe and declares only static members, so callers use it without
    /// an instance. ApplyUpdate3 calls the base type's static RUInl0tMeR.
    /// </summary>
    internal class DatabaseUpdater : H373vNnHiMiI1UVN6Jc.OhcxKtnXvMRmWulQFBe
    {
        /// <summary>
        /// Runs the gated steps in the order 1 to 6, and each if is independent, so one call can
        /// run none, one or several steps. This method opens no connection itself, because every
        /// step opens and closes Db.DbSoft on its own. Nothing is caught here: if a step throws,
        /// the steps after it are skipped and the exception reaches the caller, after that step's
        /// finally block has closed the connection.
        /// </summary>
        public static void ApplyPendingUpdates()
        {
            // The version is captured once, before any step runs, so every comparison below sees
            // this same string even if an earlier step changes what boNQ9MuuPL would return. A
            // fresh read happens only on the next call to ApplyPendingUpdates.
            string version = zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.boNQ9MuuPL();
            // G9bQ0aqWpx decides from version and the step's own value whether step 1 runs. The
            // same call, with a different second argument, gates each of the following steps.
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(version, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-865083617 ^ -865166671)))
            {
                ApplyUpdate1();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(version, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197402860)))
            {
                ApplyUpdate2();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(version, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486667791 ^ 1486718405)))
            {
                ApplyUpdate3();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(version, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2088585626 ^ 2088504386)))
            {
                ApplyUpdate4();
            }
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(version, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053724863)))
            {
                ApplyUpdate5();
            }
            // Last gate. ApplyUpdate6, like ApplyUpdate3 and ApplyUpdate5, is public, so it can
            // also be called directly without passing through this check.
            if (zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.G9bQ0aqWpx(version, UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-2124971962 - 1142108187) ^ 1027959751)))
            {
                ApplyUpdate6();
            }
        }

        /// <summary>
        /// Runs the shortest form of the shared pattern: the call made before connecting, then
        /// OpenConnection, then a single statement built around the full value, then Close.
        /// </summary>
        public static void ApplyUpdate6()
        {
            // value is used twice: its trimmed form goes into pExpr and its full form into the
            // statement below.
            string value = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1392137271 ^ 1392185795);
            // pExpr drops the last two characters of value and then removes every occurrence of a
            // second text from what is left. Substring(0, Length - 2) needs value to hold at least
            // two characters, otherwise it throws ArgumentOutOfRangeException before the try block
            // is entered. For a value of length 7, the first five characters are kept before
            // Replace runs.
            string pExpr = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-470301112 ^ -470384562) + value.Substring(0, value.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1224953788 ^ -1224888536), "");
            try
            {
                // bETn46Yls4 receives the enum value 10 and pExpr before the connection is opened.
                // Because the call sits inside try, an exception here still reaches the finally
                // Close.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4((zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN)10, pExpr);
                // OpenConnection is the only place this method opens Db.DbSoft, and the finally
                // block below pairs with it.
                ValdaLor.Code.Utils.OpenConnection();
                // Built as prefix + full value + suffix, so, unlike pExpr, it keeps the final two
                // characters and any text that Replace would have removed.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1113703781 ^ 1113703047) + value + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854332094));
            }
            finally
            {
                // Runs on success and on failure, including a failure that came before
                // OpenConnection. Db.DbSoft is passed to an OleDbCommand in ApplyUpdate4, so it is
                // an OleDbConnection, and calling Close on one that is not open does nothing.
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// After the shared opening statement, runs four fixed statements and then 36 statements
        /// produced from one format string, one per row numbered 1 to 36. No transaction is started
        /// here, so if any forQy6cNWq call throws, the remaining calls are skipped and the finally
        /// block closes the connection.
        /// </summary>
        public static void ApplyUpdate5()
        {
            string value = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2078388615 ^ 2078341055);
            string pExpr = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-619278057 + 1261563758 ^ 642369155) + value.Substring(0, value.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2031410901 - 1723467362 ^ 308004639), "");
            try
            {
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4((zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN)10, pExpr);
                ValdaLor.Code.Utils.OpenConnection();
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-712411007 ^ -712409245) + value + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(473446937 ^ 473529367));
                // These four fixed statements run in this order, between the opening statement and
                // the first formatted row.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1739621113 ^ 1739703475));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1060743752 + 1275199655) ^ -1959075013));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1113703781 ^ 1113622619));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(392542568 << 1 ^ 784999164));
                // format is reused for all 36 rows. Each call supplies exactly eight arguments, so
                // string.Format throws FormatException if format refers to an index above 7.
                string format = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1113703781 ^ 1113626259);
                // Every row uses the same argument layout: index 0 is the row number; 1, 2 and 4
                // are texts; 3 and 5 are flags that vary between rows; 6 is false and 7 is 1 in
                // all 36 rows. The bools are boxed and written with their default text, True or
                // False.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            1,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-167406208 ^ -167460780),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1379972000 + -1240944621) ^ 1674017049),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-790874530 ^ -790797380),
            true,
            false,
            1
                }));
                // Row 2 uses the same layout as row 1, but its flag at index 3 is true where row 1
                // passes false.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            2,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1823935087 << 2 ^ 1294107578),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1230319261 ^ 1230272651),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(162543098 ^ 162620370),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            3,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1763026074 ^ 1762980518),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1709568746 ^ -1709537156),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(392542568 << 1 ^ 784999580),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            4,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1330756942 << 6 ^ -730987040),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1293007837 << 4 ^ 786745178),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1748277752 >> 2 ^ 437022732),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            5,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(201090158 ^ 201143016),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-2131818064 ^ 2131784485),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~1352715200 ^ -1352768871),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            6,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1546281395 ^ -1546336119),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1788973327 ^ -1788941413),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1348795338 ^ 1348781572),
            true,
            false,
            1
                }));
                // Row 7 is the first row with both flags, at indexes 3 and 5, set to false. Rows 9
                // to 13, 22, 25, 28, 31, 32 and 36 use the same pairing.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            7,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655494180),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(467810303 << 5 ^ 2085071120),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1735406949 ^ -1735484003),
            false,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            8,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-299427235 >> 2 ^ -74935881),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1456065058),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(777911761 - -9115243) ^ 786973296),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            9,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(882741384 ^ 1741962116 ^ 1397292098),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1735406949 ^ -1735483909),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486995159 ^ 1486940589),
            false,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            10,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1456065264),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486995159 ^ 1486940529),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1629582364 ^ 1629614454),
            false,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            11,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(394231522 ^ 394144086),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1827379120 ^ 1827323926),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1708605948 ^ 1708639382),
            false,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            12,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720242146),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(857573120 ^ 857526438),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-744926958 + -1536218338) ^ 2013854042),
            false,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            13,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1823935087 << 2 ^ 1294107034),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-544801589 << 3 ^ -63524354),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1788973327 ^ -1788941413),
            false,
            false,
            1
                }));
                // Row 14 shows that the two flags vary independently: index 3 is false while index
                // 5 is true. Rows 1, 20, 21 and 33 to 35 use the same pairing, and no row pairs
                // true at index 3 with false at index 5.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            14,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1291159235 ^ 800444918 ^ -1665204425),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1629582364 ^ 1629496166),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-2131818064 ^ 2131807105),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            15,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-491027788 << 6 ^ -1360923370),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(397392513 ^ 397340155),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1855723183 ^ 1855799517),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            16,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-285022052 ^ -284970788),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1033381340 ^ -1033469320),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1514057073 ^ 1514142525),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            17,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1802371010 ^ 1802282924),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-807699728 ^ -807787926),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1330756942 << 6 ^ -730987226),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            18,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-579940827 ^ -579889517),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-72159774 ^ -72193912),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-807699728 ^ -807787988),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            19,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854330458),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1486995159 ^ 1486939659),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-391236510 ^ 1805719359 ^ -2096203181),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            20,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655495124),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(201090158 ^ 201145614),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2064263428 ^ 2064347248),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            21,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1307812228 ^ 1307768834),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1210544423 ^ -1210460119),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(28852432 ^ 28907164),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            22,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1399545687 ^ 1399457531),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(496197077 - 1071059285) ^ -574809306),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053720099),
            false,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
                    23,
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-493196704 << 5 ^ 1397495246),
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1708605948 ^ 1708529800),
                    true,
                    UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(2031410901 - 1723467362) ^ 307986813),
                    true,
                    false,
                    1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            24,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-362984229 ^ -363063597),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-619278057 + 1261563758 ^ 642373367),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-470301112 ^ -470376634),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            25,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(394231522 ^ 394142886),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(711970666 ^ 711891148),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-863379378 ^ -863455436),
            false,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            26,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1667085288 - -443183811 ^ 2110356685),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-86966822 << 3 ^ -695814236),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2135197620 ^ 2135285434),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            27,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1349518857 ^ -1349606569),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1210544423 ^ -1210459989),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1372560330 ^ 1372504772),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            28,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1708605948 ^ 1708530464),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-167406208 ^ -167460314),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(711970666 ^ 711890326),
            false,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            29,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1456064112),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-391236510 ^ 1805719359 ^ -2096227199),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2147043308 ^ 2146967266),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            30,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1893274966 ^ 1893223938),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1546281395 ^ -1546336193),
            true,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(403159576 ^ 403104534),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            31,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-796439750 >> 4 ^ -49729731),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1904216637 ^ -1904303515),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1802371010 ^ 1802283192),
            false,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            32,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1413060105 + -176717863 ^ -1589857688),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1392137271 ^ 1392182161),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1596568642 ^ -1596515132),
            false,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            33,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2062102009 << 4 ^ -1366057200),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(473446937 ^ 473481075),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1455988910),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            34,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(392542568 << 1 ^ 785000714),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2078388615 ^ 2078336765),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053644951),
            true,
            false,
            1
                }));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            35,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-2131818064 ^ 2131864143),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854329516),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1291159235 ^ 800444918 ^ -1665207873),
            true,
            false,
            1
                }));
                // Row 36 ends the sequence. The row numbers at index 0 run from 1 to 36 without
                // gaps, in the order the statements execute.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(format, new object[]
                {
            36,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1919101810 ^ -1919055688),
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~269930051 ^ -269980252),
            false,
            UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2017714843 ^ 2017640129),
            false,
            false,
            1
                }));
            }
            finally
            {
                // Also runs if string.Format or forQy6cNWq throws partway through the rows, in
                // which case the later rows are never issued.
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// After the opening statement and two fixed statements, reads a count, loads rows through
        /// an OleDb reader, and places each row's amount into one of five columns of a slot per id.
        /// It then issues one formatted statement per slot, carrying the five amounts, their total
        /// and the id. The method is private, so within this class only ApplyPendingUpdates reaches
        /// it.
        /// </summary>
        private static void ApplyUpdate4()
        {
            string value = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1145782423 >> 6 ^ 17854820);
            // Same trimming rule as the other steps: value needs at least two characters, or
            // Substring throws before the try block.
            string pExpr = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1596568642 ^ -1596518984) + value.Substring(0, value.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(40916523 << 3 ^ 327396916), "");
            try
            {
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4((zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN)10, pExpr);
                ValdaLor.Code.Utils.OpenConnection();
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1372560330 ^ 1372560424) + value + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1605875128 + 1993359360) ^ -695815242));
                // These two fixed statements run after the opening statement and before the count
                // and the rows are read below.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-506013819 ^ -505967619));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-161754432 ^ -161837094));
                // rowCount sizes both arrays and must be at least the number of id runs the reader
                // returns. Otherwise, writing ids[index] throws IndexOutOfRangeException once
                // index reaches rowCount. A count of zero gives empty arrays, and the first row
                // read would then throw.
                int rowCount = (int)zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.sFXQRcfl7E(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1291159235 ^ 800444918 ^ -1665206917));
                // One row of five doubles per slot. Entries start at 0.0, so a kind that never
                // appears for an id adds zero to its total.
                double[,] amounts = new double[rowCount, 5];
                // ids[i] records which id slot i belongs to. Slots that no reader row reaches keep
                // the default 0.
                int[] ids = new int[rowCount];
                // ExecuteReader needs Db.DbSoft to be open, which is why this runs after
                // OpenConnection and inside the try block that closes it.
                System.Data.OleDb.OleDbDataReader reader = new System.Data.OleDb.OleDbCommand(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1456063350), Db.DbSoft).ExecuteReader();
                // index is the slot being filled and lastId is the id that slot holds. Starting
                // both at -1 makes the first row open slot 0 for any id other than -1.
                int index = -1;
                int lastId = -1;
                while (reader.Read())
                {
                    int id = (int)reader[UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1307812228 ^ 1307755238)];
                    // A new slot opens only when the id differs from the previous row's id, so
                    // rows with the same id must arrive one after another to share a slot. For ids
                    // read as 5, 5, 8, 5, index goes 0, 0, 1, 2, and the second run of 5 gets its
                    // own slot.
                    if (lastId != id)
                    {
                        index++;
                        lastId = id;
                    }
                    // Written again on every row of a run with the same id. The value is the same
                    // each time, so the last write is what remains.
                    ids[index] = id;
                    int column = -1;
                    // The kind value selects which of the five amount columns this row fills. The
                    // comparisons below use ==, which for strings is exact and case-sensitive.
                    string kind = reader[UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-167406208 ^ -167446794)].ToString();
                    // Five kinds map to columns 0 to 4 in the order tested. A kind that matches
                    // none leaves column at -1.
                    if (kind == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(28852432 ^ 28910430))
                    {
                        column = 0;
                    }
                    else if (kind == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1098578512 ^ -1098630324))
                    {
                        column = 1;
                    }
                    else if (kind == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-579940827 ^ -579866305))
                    {
                        column = 2;
                    }
                    else if (kind == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1291159235 ^ 800444918 ^ -1665217681))
                    {
                        column = 3;
                    }
                    else if (kind == UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2145871869 ^ -691010205 ^ 1456078546))
                    {
                        column = 4;
                    }
                    // Rows of an unrecognised kind add no amount, but they have already advanced
                    // index and set ids above, so an id with only such rows yields a slot of
                    // zeros.
                    if (column > -1)
                    {
                        // The cast unboxes the field, so it must hold a boxed double exactly;
                        // DBNull or any other numeric type throws InvalidCastException. If two
                        // rows of one id carry the same kind, the later value overwrites the
                        // earlier one instead of adding to it.
                        amounts[index, column] = (double)reader[UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2078388615 ^ 2078331463)];
                    }
                }
                // Visits all rowCount slots, including any the reader never reached. Those still
                // produce a statement, with zero amounts and id 0.
                for (int i = 0; i < rowCount; i++)
                {
                    // Column 1 is replaced by its difference from column 0 before the total is
                    // taken. With column 0 = 100 and column 1 = 250, column 1 becomes 150.
                    amounts[i, 1] -= amounts[i, 0];
                    // Because column 1 now excludes column 0, the total equals the original column
                    // 1 plus columns 2 to 4. Continuing the example with columns 2 to 4 at 10, 20
                    // and 30: total = 100 + 150 + 10 + 20 + 30 = 310, which is 250 + 60.
                    double total = amounts[i, 0] + amounts[i, 1] + amounts[i, 2] + amounts[i, 3] + amounts[i, 4];
                    // The statement text joins two format results. The first takes columns 0 to 2;
                    // the second takes columns 3 and 4, the total and the id, at its own indexes 0
                    // to 3. No format provider is passed, so the doubles use the current culture
                    // and its decimal separator.
                    zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(string.Format(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1708605948 ^ 1708532264), amounts[i, 0], amounts[i, 1], amounts[i, 2]) + string.Format(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1349518857 ^ -1349608045), new object[]
                    {
            amounts[i, 3],
            amounts[i, 4],
            total,
            ids[i]
                    }));
                }
            }
            finally
            {
                // Runs after the last slot's statement, or after any exception from the reader,
                // the array writes or a statement.
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// Follows the shared pattern with three fixed statements after the opening one, then calls
        /// the base type's static RUInl0tMeR with 8. The finally block closes the connection only
        /// after that call returns or throws.
        /// </summary>
        public static void ApplyUpdate3()
        {
            string value = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(972010205 ^ 971953707);
            string pExpr = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-579940827 ^ -579893213) + value.Substring(0, value.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1307812228 ^ 1307754216), "");
            try
            {
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4((zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN)10, pExpr);
                ValdaLor.Code.Utils.OpenConnection();
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1721897305 ^ -1721898683) + value + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1827379120 ^ 1827328446));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892775560));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2078388615 ^ 2078332129));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-362984229 ^ -363058833));
                // Placed inside try and before Close, so it runs while Db.DbSoft is still open
                // from OpenConnection.
                H373vNnHiMiI1UVN6Jc.OhcxKtnXvMRmWulQFBe.RUInl0tMeR(8);
            }
            finally
            {
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// Runs sixteen fixed statements after the opening one, then RunUpdate2ScriptA followed by
        /// RunUpdate2ScriptB, all while the connection opened here is held. It is private, so
        /// within this class only ApplyPendingUpdates reaches it.
        /// </summary>
        private static void ApplyUpdate2()
        {
            string value = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1827379120 ^ 1827336638);
            string pExpr = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~197485911 ^ -197403474) + value.Substring(0, value.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917784367), "");
            try
            {
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4((zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN)10, pExpr);
                ValdaLor.Code.Utils.OpenConnection();
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(649337657 ^ 649338075) + value + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1763026074 ^ 1762976404));
                // The sixteen statements run in the order written, and nothing here wraps them in
                // a transaction. An exception stops the sequence at that call, and the remaining
                // statements and both scripts do not run.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1348795338 ^ 1348836842));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-161754432 ^ -161827772));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1708605948 ^ 1708533578));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(40916523 << 3 ^ 327407180));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1372560330 ^ 1372519600));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1119706080 ^ 1119632418));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~-1834898174 ^ 1834957555));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-807699728 ^ -807791994));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(343455032 << 3 ^ -1547386592));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2082832922 << 1 ^ 129340042));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-712411007 ^ -712503009));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655499018));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1372560330 ^ 1372516798));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-285022052 ^ -284982378));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-544801589 << 3 ^ -63533612));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-544801589 << 3 ^ -63533664));
                // ScriptA runs before ScriptB. Both are called while the connection opened above
                // is still open, and neither opens or closes it.
                RunUpdate2ScriptA();
                RunUpdate2ScriptB();
            }
            catch (Exception)
            {
                // throw; rethrows the caught exception with its original stack trace, so this
                // catch does not change what the caller sees, and the finally block still runs.
                throw;
            }
            finally
            {
                Db.DbSoft.Close();
            }
        }

        /// <summary>
        /// Executes 31 fixed statements in order through forQy6cNWq and nothing else. It opens and
        /// closes no connection, so it relies on what its caller set up; in ApplyUpdate2, that is
        /// the connection opened by OpenConnection.
        /// </summary>
        public static void RunUpdate2ScriptA()
        {
            // Each call is separate. An exception stops the script at that call and propagates to
            // ApplyUpdate2, whose finally block closes the connection.
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(496197077 - 1071059285) ^ -574800654));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1823935087 << 2 ^ 1294116528));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(397392513 ^ 397331443));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1827379120 ^ 1827333744));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(626136583 - -1291581500) ^ 1917811745));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-102883049 ^ -102804485));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-619278057 + 1261563758) ^ 642380779));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1338190274 << 6 ^ -255130496));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2147043308 ^ 2146972514));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1855723183 ^ 1855808067));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-493196704 << 5 ^ 1397504366));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(496197077 - 1071059285) ^ -574801556));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-86966822 << 3 ^ -695822102));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(857573120 ^ 857534916));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1396983271 ^ -1397043897));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(496197077 - 1071059285) ^ -574801036));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1655537906 ^ 1655503016));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(711970666 ^ 711899022));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(394231522 ^ 394135400));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1667085288 - -443183811) ^ 2110348451));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-102883049 ^ -102802511));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(343455032 << 3 ^ -1547382144));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-102883049 ^ -102802755));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1145782423 >> 6 ^ 17846582));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-790874530 ^ -790803740));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(882741384 ^ 1741962116 ^ 1397282332));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1514057073 ^ 1514131695));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(40916523 << 3 ^ 327405416));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-491027788 << 6 ^ -1360931906));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(201090158 ^ 201136958));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(611255763 ^ 611219969));
        }

        /// <summary>
        /// Executes 36 fixed statements in order. Like RunUpdate2ScriptA, it neither opens nor
        /// closes a connection, and ApplyUpdate2 calls it immediately after that script.
        /// </summary>
        public static void RunUpdate2ScriptB()
        {
            // Calls run strictly one after another; a throw at any point leaves the statements
            // after it unexecuted.
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2064263428 ^ 2064361824));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-579940827 ^ -579907811));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1735406949 ^ -1735505035));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-796439750 >> 4 ^ -49678723));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1561441340 << 1 ^ -1172116518));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1605875128 + 1993359360) ^ -695832080));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2064263428 ^ 2064362520));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1546281395 ^ -1546380367));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1919101810 ^ -1919069660));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892783304));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1310327410 << 3 ^ -1892785050));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-470301112 ^ -470397080));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-2005886188 ^ -2005855546));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1559242770 ^ 589829747 ^ -2144974033));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(-1355624293 + 1888212877) ^ 532620208));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1041906418 ^ 1042003574));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720194306));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(250288040 ^ 250255976));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1559242770 ^ 589829747 ^ -2144973007));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1041906418 ^ 1042003414));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~446614902 ^ -446644923));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(15396186 + -1059967766) ^ -1044608492));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(28852432 ^ 28954648));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1904216637 ^ -1904319333));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1113703781 ^ 1113609397));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-493196704 << 5 ^ 1397546580));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1372560330 ^ 1372457274));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(467810303 << 5 ^ 2085055636));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-807699728 ^ -807737066));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1514057073 ^ 1514093029));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1399545687 ^ 1399507553));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1667085288 - -443183811) ^ 2110370577));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1349518857 ^ -1349619789));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1720293416 ^ 1720192764));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(1605875128 + 1993359360) ^ -695835940));
            zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1145782423 >> 6 ^ 17873630));
        }

        /// <summary>
        /// After the shared opening statement, runs one fixed statement, one statement that embeds
        /// the current local time, and two more fixed statements. It is the first step gated in
        /// ApplyPendingUpdates, and it is private.
        /// </summary>
        private static void ApplyUpdate1()
        {
            string value = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~2053644120 ^ -2053736245);
            string pExpr = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-854414516 ^ -854332086) + value.Substring(0, value.Length - 2).Replace(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(2088585626 ^ 2088523510), "");
            try
            {
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.bETn46Yls4((zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.ytc5U0PawZfTeFqcaBFN)10, pExpr);
                ValdaLor.Code.Utils.OpenConnection();
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1596568642 ^ -1596568484) + value + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(265101464 + 117109531 ^ 382293437));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1904216637 ^ -1904316995));
                // format here is plain text, not a composite format: a prefix, DateTime.Now
                // rendered with a fixed pattern, and a suffix. DateTime.Now is read once, so the
                // text carries the local time at this point. Culture-sensitive parts of the
                // pattern follow the current culture.
                string format = UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(496197077 - 1071059285) ^ -574795112) + DateTime.Now.ToString(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1119706080 ^ 1119666436)) + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(1893274966 ^ 1893206862);
                // Built by concatenation rather than string.Format, so braces in the text are not
                // treated as placeholders.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-1293007837 << 4 ^ 786815294) + format + UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(~446614902 ^ -446610917));
                // These two fixed statements run after the time-stamped statement, and an
                // exception there skips them.
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(unchecked(15396186 + -1059967766) ^ -1044609482));
                zRbi5XQQ4iBi7JjMjua.LW6RWsQpYZ5Mse5Y5Zb.forQy6cNWq(UJubfhP6RQOiO5EMvol8.h76lliP6LHx96uN3WGdx.ncWP2P1Ak3f(-280787028 ^ -280880752));
            }
            catch (Exception)
            {
                // Rethrows unchanged; together with the finally block, the effect is the same as
                // having no catch.
                throw;
            }
            finally
            {
                // Closes the connection whether the five statements completed or one of them
                // threw.
                Db.DbSoft.Close();
            }
        }
    }
}
