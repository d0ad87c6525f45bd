/*
 * These tests drive a UnitConverterControl only through its named child controls, picking combo
 * items and typing text as a user would, then reading what the To box shows. Find locates a child
 * by name anywhere in the tree. Convert sets the unit type first, because choosing a type refills
 * both unit lists and resets their selections. Focus raises the From box's protected focus
 * handlers through reflection, so the hint behaviour can be tested without a visible window.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Sigma_Calculator;
using Xunit;

// Two controls built at once on two test threads crash fontconfig under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sigma_Calculator.Tests
{
    public class UnitConverterControlTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts with a fresh
        /// control and its default selections.
        /// </summary>
        private readonly UnitConverterControl control = new UnitConverterControl();

        /// <summary>
        /// Searches nested children too, and Single throws when the name matches no control or more
        /// than one, which fails the test.
        /// </summary>
        private T Find<T>(string name) where T : Control => (T)control.Controls.Find(name, true).Single();

        private static string[] Items(ComboBox box) => box.Items.Cast<object>().Select(item => item.ToString()).ToArray();

        // Sets type, units and value as a user would, and returns what the To box shows.
        private string Convert(string type, string fromUnit, string toUnit, string value)
        {
            // Must come before the unit lines, since picking a type refills both unit lists and
            // sets each back to index 0.
            Find<ComboBox>("CmbUnitType").SelectedItem = type;
            Find<ComboBox>("CmbFromUnit").SelectedItem = fromUnit;
            Find<ComboBox>("CmbToUnit").SelectedItem = toUnit;
            // To is read straight after this, so the test relies on the conversion running as soon
            // as the From text changes.
            Find<TextBox>("TxtFromValue").Text = value;
            return Find<TextBox>("TxtToValue").Text;
        }

        // Raises the From box's focus events as Windows would when focus moves into and out of it.
        private void Focus(string method)
        {
            // OnGotFocus and OnLostFocus are protected members of Control, so they are found with
            // NonPublic and invoked by reflection.
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Find<TextBox>("TxtFromValue"), new object[] { EventArgs.Empty });
        }

        [Fact]
        public void TypeListHoldsElevenSortedTypesAndFillsUnitsOfThePickedType()
        {
            var types = Find<ComboBox>("CmbUnitType");
            // The names are in alphabetical order, and the first one, Area, is selected by
            // default.
            Assert.Equal(new[] { "Area", "Data", "Energy", "Length", "Power", "Pressure", "Speed", "Temperature", "Time", "Volume", "Weight" }, Items(types));
            Assert.Equal("Area", types.SelectedItem);

            types.SelectedItem = "Temperature";
            var expected = new[] { "Celsius", "Fahrenheit", "Kelvin" };
            foreach (var box in new[] { Find<ComboBox>("CmbFromUnit"), Find<ComboBox>("CmbToUnit") })
            {
                Assert.Equal(expected, Items(box));
                Assert.Equal(0, box.SelectedIndex);
            }
        }

        [Fact]
        public void NumberInFromShowsConvertedValueInTo()
        {
            Assert.Equal("2000", Convert("Length", "Kilometer", "Meter", "2"));
        }

        [Theory]
        [InlineData("Area", "Acre", "Square Meter", "3", 12140.58)]
        [InlineData("Data", "Kilobyte", "Bit", "1", 8192)]
        [InlineData("Energy", "Kilocalorie", "Joule", "1", 4184)]
        [InlineData("Length", "Mile", "Foot", "1", 5280)]
        [InlineData("Power", "Kilowatt", "Horsepower", "7.457", 10)]
        [InlineData("Pressure", "Atmosphere", "Kilopascal", "1", 101.325)]
        [InlineData("Speed", "Kilometers per hour", "Meters per second", "36", 10)]
        [InlineData("Temperature", "Fahrenheit", "Kelvin", "212", 373.15)]
        [InlineData("Time", "Week", "Hour", "1", 168)]
        [InlineData("Volume", "Litre", "Millilitre", "2.5", 2500)]
        [InlineData("Weight", "Tonne", "Gram", "1", 1000000)]
        public void EveryTypeConvertsThroughItsOwnFactors(string type, string fromUnit, string toUnit, string value, double expected)
        {
            // Precision 6 rounds both values to six decimals before comparing. Example: 212 °F
            // gives (212 − 32) × 5/9 + 273.15 = 373.15 K.
            Assert.Equal(expected, double.Parse(Convert(type, fromUnit, toUnit, value)), 6);
        }

        [Theory]
        [InlineData("abc", "---")]
        [InlineData("", "")]
        public void TextThatIsNoNumberShowsDashesAndAnEmptyBoxNoResult(string value, string expected)
        {
            // Text that is not a number, such as "abc", gives "---", but empty text leaves To
            // empty.
            Assert.Equal(expected, Convert("Length", "Kilometer", "Meter", value));
        }

        [Fact]
        public void EmptyFromBoxShowsHintThatFocusClearsAndLeavingEmptyBringsBack()
        {
            var from = Find<TextBox>("TxtFromValue");
            Assert.Equal("Enter value", from.Text);

            // Entering the box removes the hint, and leaving it while still empty puts the hint
            // back.
            Focus("OnGotFocus");
            Assert.Equal("", from.Text);

            Focus("OnLostFocus");
            Assert.Equal("Enter value", from.Text);
        }
    }
}
