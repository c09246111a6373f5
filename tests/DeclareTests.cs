/*
 * Unit tests pin down the behaviour of the declaration types. They check that the fluid copy
 * constructor copies every public field, that coefficient terms start at the unset marker, that
 * globals start with empty arrays, that enum codes are fixed, that error levels are ordered, and
 * that the folder and filter constants combine as expected.
 */
using System;
using System.Data;
using System.Reflection;
using clDeclare;
using Xunit;

namespace clDeclare.Tests
{
	public class DeclareTests
	{
		[Fact]
		public void FluidPPCopyEqualsOriginAndIsIndependent()
		{
			var origin = new cFluidPP();
			// Each public field gets a different value (1, 2, 3…) converted to its type, so a copy
			// that skips or swaps fields fails.
			double d = 1;
			foreach (var f in typeof(cFluidPP).GetFields())
			{
				f.SetValue(origin, Convert.ChangeType(d++, f.FieldType));
			}
			var copy = new cFluidPP(origin);
			foreach (var f in typeof(cFluidPP).GetFields())
			{
				Assert.Equal(f.GetValue(origin), f.GetValue(copy));
			}
			// Changing the copy must leave the origin unchanged.
			copy.Tc = -5;
			copy.lngCode = 0;
			Assert.NotEqual(-5, origin.Tc);
			Assert.NotEqual(0, origin.lngCode);
			// The test expects a null origin to throw TargetException.
			Assert.Throws<TargetException>(() => new cFluidPP(null));
		}

		[Fact]
		public void CoefficientsTellUnsetFromSet()
		{
			var c = new CCoefficients();
			var terms = new[] { c.zero, c.first, c.second, c.third, c.fourth, c.fifth, c.sixth };
			foreach (var t in terms)
			{
				// Every term starts equal to the unset marker.
				Assert.True(t == cDeclConst.flUNDEF);
				Assert.False(t == -1e+35);
			}
			c.third = 0.5;
			Assert.False(c.third == cDeclConst.flUNDEF);
		}

		[Fact]
		public void GlobalsStartWithEmptyListsAndApplications()
		{
			var g = new cMyGlobals();
			foreach (Array a in new Array[] { g.sCoWarn, g.sDesWarn, g.sEvaWarn, g.sFlEvWarn, g.E_REF, g.E_BRINE, g.flEvapCheck, g.flCondHPCheck })
			{
				Assert.NotNull(a);
				Assert.Empty(a);
			}
			Assert.NotNull(g.MyApp);
			var cf = new CCFCoeff();
			foreach (Array a in new Array[] { cf.Dist, cf.GRef, cf.Theo, cf.X })
			{
				Assert.Empty(a);
			}
		}

		[Fact]
		public void RefrigerantFoundByExternalCode()
		{
			Assert.Equal(CDeclEnum.eREF.NH3, (CDeclEnum.eREF)48);
			Assert.Equal(81, (int)CDeclEnum.eREF.R134a);
			Assert.False(Enum.IsDefined(typeof(CDeclEnum.eREF), 1));
		}

		[Fact]
		public void ErrorLevelsRankBySeverity()
		{
			int[] levels = { CErrLevel.Warn, CErrLevel.ErrToStop, CErrLevel.NoErr, CErrLevel.Err1Model };
			int worst = CErrLevel.NoErr;
			foreach (int l in levels)
			{
				// Keeps the highest level, which is the most severe one.
				if (l > worst) worst = l;
			}
			Assert.Equal(CErrLevel.ErrToStop, worst);
			Assert.True(CErrLevel.NoErr < CErrLevel.Warn && CErrLevel.Warn < CErrLevel.Err1Model);
		}

		[Fact]
		public void PathsAndFiltersCompose()
		{
			foreach (var f in typeof(cDeclConst).GetFields())
			{
				var s = f.GetValue(null) as string;
				// Folder constants that are empty strings are skipped.
				if (f.Name.StartsWith("sFOLD_") && s != "")
				{
					Assert.EndsWith("\\", s);
				}
			}
			Assert.Equal("data\\stgen.mdb", cDeclConst.sFOLD_DATA + cDeclConst.sFILE_DB);

			var t = new DataTable();
			t.Columns.Add("sName");
			t.Rows.Add("R22");
			t.Rows.Add("NH3");
			// Used as a LIKE pattern, sGETALL must match every row.
			var v = new DataView(t, "sName LIKE '" + cDeclConst.sGETALL + "'", "", DataViewRowState.CurrentRows);
			Assert.Equal(2, v.Count);
		}
	}
}
