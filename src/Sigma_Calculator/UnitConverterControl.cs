/*
 * Converts a number typed into the From box between two units of one quantity and shows the result
 * in the read-only To box, recomputing on every edit. Choosing a quantity in CmbUnitType refills
 * both unit lists with the same sorted names. That choice, each unit selector and each change to
 * the From text all end in PerformConversion. PerformConversion takes the input to one base unit
 * per quantity, such as meters, pascals or bits, then from that base to the target unit, so each
 * unit needs one factor for each direction. The From box also shows a placeholder when it is empty
 * and unfocused; because that text does not parse as a number, the To box reads "---" while it is
 * shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Sigma_Calculator
{
    public partial class UnitConverterControl : UserControl
    {
        /// <summary>
        /// Text shown in TxtFromValue when it holds no input. RemovePlaceholder recognises it only
        /// by exact string comparison, so it must stay identical to what SetPlaceholder writes.
        /// </summary>
        private string placeholder = "Enter value";
        /// <summary>
        /// The order of the calls below matters: the designer call creates the controls and wires
        /// their change handlers, so the unit-type setup that follows already refills the lists and
        /// runs a first conversion.
        /// </summary>
        public UnitConverterControl()
        {
           

            InitializeComponent();
            // Selecting the first unit type inside this call raises
            // CmbUnitType_SelectedIndexChanged, so both unit lists are filled before the
            // constructor goes on. With the From box still empty, that first conversion leaves the
            // To box blank.
            InitializeUnitTypes();

            // Add placeholder and focus/lost focus events
            SetPlaceholder();
            // Writing the placeholder just above raises TextChanged, and that conversion fails to
            // parse "Enter value", so the To box shows "---". From here on, gaining focus empties
            // the box and losing focus while it is empty puts the placeholder back.
            TxtFromValue.GotFocus += RemovePlaceholder;
            TxtFromValue.LostFocus += SetPlaceholder;
        }


        // Set placeholder when focus is lost and text is empty
        private void SetPlaceholder(object sender = null, EventArgs e = null)
        {

            // Blank or whitespace-only text counts as empty, so a box holding only spaces is also
            // replaced. Real text is left alone. The default sender and e let the constructor call
            // this method directly, while it also serves as the LostFocus handler.
            if (string.IsNullOrWhiteSpace(TxtFromValue.Text))
            {
                // Placeholder text is left-aligned, while typed numbers are right-aligned as in
                // the designer setting. RemovePlaceholder restores that right alignment.
                TxtFromValue.TextAlign = HorizontalAlignment.Left;

                // Assigning Text raises TextChanged, so PerformConversion runs on the placeholder
                // string, fails to parse it and shows "---".
                TxtFromValue.Text = placeholder;

                TxtFromValue.ForeColor = ColorTranslator.FromHtml("#FFA200");
                return;

            }



        }

        // Remove placeholder when focused
        private void RemovePlaceholder(object sender, EventArgs e)
        {
            // Only the exact placeholder string is cleared, so a value the user typed survives
            // focus changes. The test is on the box's content, with no separate flag.
            if (TxtFromValue.Text == placeholder)
            {
                TxtFromValue.TextAlign = HorizontalAlignment.Right;

                // Emptying the box raises TextChanged, and PerformConversion's empty-text guard
                // then blanks the To box instead of showing "---".
                TxtFromValue.Text = "";
                TxtFromValue.ForeColor = ColorTranslator.FromHtml("#FFA200");
                return;
            }
        }

        private void InitializeUnitTypes()
        {
            // These names must match the case labels in CmbUnitType_SelectedIndexChanged and
            // PerformConversion exactly. A name with no matching case gets an empty unit list.
            List<string> unitTypes = new List<string> {
        "Length", "Area", "Volume", "Weight", "Temperature", "Speed",
        "Pressure", "Power", "Data", "Energy", "Time"
    };
            // After sorting, the list begins Area, Data, Energy, Length, so index 0 selects Area.
            unitTypes.Sort(); // Sort alphabetically

            CmbUnitType.Items.Clear();
            CmbUnitType.Items.AddRange(unitTypes.ToArray());
            // Setting the index raises SelectedIndexChanged, which fills the unit lists. With Area
            // selected, both lists default to Acre after their own sort.
            CmbUnitType.SelectedIndex = 0; // Set default
        }

        private void CmbUnitType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists are emptied before refilling so units of the previous type cannot stay
            // selectable. The two lists always hold the same names for the current type.
            CmbFromUnit.Items.Clear();
            CmbToUnit.Items.Clear();

            string selectedType = CmbUnitType.SelectedItem.ToString();
            List<string> units = new List<string>();

            // The strings in each case are the exact keys PerformConversion switches on for the
            // same type. Renaming one here without the other leaves that unit's base value or
            // result at 0.
            switch (selectedType)
            {
                case "Length":
                    units.AddRange(new[] { "Centimeter", "Foot", "Inch", "Kilometer", "Meter", "Micrometer", "Mile", "Millimeter", "Nautical Mile", "Yard" });
                    break;
                case "Area":
                    units.AddRange(new[] { "Acre", "Hectare", "Square Centimeter", "Square Foot", "Square Inch", "Square Kilometer", "Square Meter", "Square Mile" });
                    break;
                case "Volume":
                    units.AddRange(new[] { "Cubic Centimeter", "Cubic Foot", "Cubic Inch", "Cubic Meter", "Fluid Ounce (US)", "Gallon (US)", "Litre", "Millilitre", "Tablespoon", "Teaspoon" });
                    break;
                case "Weight":
                    units.AddRange(new[] { "Carat", "Gram", "Kilogram", "Milligram", "Ounce", "Pound", "Stone", "Tonne" });
                    break;
                case "Temperature":
                    units.AddRange(new[] { "Celsius", "Fahrenheit", "Kelvin" });
                    break;
                case "Speed":
                    units.AddRange(new[] { "Foot per second", "Kilometers per hour", "Knot", "Mach", "Meters per second", "Miles per hour" });
                    break;
                case "Pressure":
                    units.AddRange(new[] { "Atmosphere", "Bar", "Kilopascal", "Millibar", "Pascal", "PSI", "Torr" });
                    break;
                case "Power":
                    units.AddRange(new[] { "BTU per hour", "Erg per second", "Horsepower", "Kilowatt", "Megawatt", "Watt" });
                    break;
                case "Data":
                    units.AddRange(new[] { "Bit", "Byte", "Gigabit", "Gigabyte", "Kilobit", "Kilobyte", "Megabit", "Megabyte", "Terabit", "Terabyte" });
                    break;
                case "Energy":
                    units.AddRange(new[] { "BTU", "Calorie", "Electron Volt", "Erg", "Joule", "Kilocalorie", "Kilojoule", "Kilowatt-hour" });
                    break;
                case "Time":
                    units.AddRange(new[] { "Day", "Hour", "Microsecond", "Millisecond", "Minute", "Nanosecond", "Second", "Week", "Year" });
                    break;
            }

            // Sorting puts the alphabetically first name at index 0, for example Centimeter for
            // Length and Celsius for Temperature. That entry becomes the default for both From and
            // To.
            units.Sort(); // Sort alphabetically
            CmbFromUnit.Items.AddRange(units.ToArray());
            CmbToUnit.Items.AddRange(units.ToArray());

            // This guard keeps SelectedIndex from being set on an empty list, which is what a type
            // with no case above would produce.
            if (CmbFromUnit.Items.Count > 0)
            {
                // This raises CmbFromUnit's SelectedIndexChanged while CmbToUnit still has no
                // selection, so that conversion stops at the null check and blanks the output. The
                // next line's event then converts with both units set.
                CmbFromUnit.SelectedIndex = 0;
                CmbToUnit.SelectedIndex = 0;
            }
            // This direct call updates the To box for the new type even when the unit list is
            // empty and no unit event fired.
            PerformConversion();
        }

        /// <summary>
        /// Converts in two hops. The input goes from the From unit to the type's base unit in
        /// baseValue, then from the base unit to the To unit in result. The result is shown in the
        /// general "G" format, which switches to exponent notation for very large or very small
        /// values, for example 1.602176634E-19 for one Electron Volt in Joule.
        /// </summary>
        private void PerformConversion()
        {
            // Missing text or any missing selection blanks the output instead of converting. This
            // path is taken while the unit lists are being refilled and when the From box has just
            // been emptied.
            if (string.IsNullOrEmpty(TxtFromValue.Text) ||
                CmbFromUnit.SelectedItem == null ||
                CmbToUnit.SelectedItem == null ||
                CmbUnitType.SelectedItem == null)
            {
                TxtToValue.Text = "";
                return;
            }

            // Parsing uses the current culture's number format. For example, "12.5" parses where
            // that culture uses a dot as the decimal separator. Text that fails, including the
            // placeholder, shows "---" instead of a result.
            if (double.TryParse(TxtFromValue.Text, out double inputValue))
            {
                string unitType = CmbUnitType.SelectedItem.ToString();
                string fromUnit = CmbFromUnit.SelectedItem.ToString();
                string toUnit = CmbToUnit.SelectedItem.ToString();

                // Both start at 0, and a From or To name with no matching case below leaves them
                // there, so the output would read 0.
                double result = 0;
                double baseValue = 0;

                switch (unitType)
                {
                    // Each factor multiplies into meters and divides back out of them, so every
                    // constant appears once in each switch. Example: 1 Mile gives baseValue
                    // 1609.344, and To Kilometer gives 1.609344.
                    case "Length":
                        // Convert to meters first
                        switch (fromUnit)
                        {
                            case "Millimeter": baseValue = inputValue / 1000.0; break;
                            case "Centimeter": baseValue = inputValue / 100.0; break;
                            case "Meter": baseValue = inputValue; break;
                            case "Kilometer": baseValue = inputValue * 1000.0; break;
                            case "Micrometer": baseValue = inputValue / 1000000.0; break;
                            case "Inch": baseValue = inputValue * 0.0254; break;
                            case "Foot": baseValue = inputValue * 0.3048; break;
                            case "Yard": baseValue = inputValue * 0.9144; break;
                            case "Mile": baseValue = inputValue * 1609.344; break;
                            case "Nautical Mile": baseValue = inputValue * 1852.0; break;
                        }

                        // Convert from meters to target unit
                        switch (toUnit)
                        {
                            case "Millimeter": result = baseValue * 1000.0; break;
                            case "Centimeter": result = baseValue * 100.0; break;
                            case "Meter": result = baseValue; break;
                            case "Kilometer": result = baseValue / 1000.0; break;
                            case "Micrometer": result = baseValue * 1000000.0; break;
                            case "Inch": result = baseValue / 0.0254; break;
                            case "Foot": result = baseValue / 0.3048; break;
                            case "Yard": result = baseValue / 0.9144; break;
                            case "Mile": result = baseValue / 1609.344; break;
                            case "Nautical Mile": result = baseValue / 1852.0; break;
                        }
                        break;

                    // Example: 1 Hectare is 10000 square meters, and To Acre gives 10000 /
                    // 4046.86, about 2.471. Converting a unit to itself multiplies and divides by
                    // the same factor, so the input comes back apart from floating-point rounding.
                    case "Area":
                        // Convert to square meters first
                        switch (fromUnit)
                        {
                            case "Square Meter": baseValue = inputValue; break;
                            case "Square Kilometer": baseValue = inputValue * 1000000.0; break;
                            case "Square Centimeter": baseValue = inputValue / 10000.0; break;
                            case "Square Foot": baseValue = inputValue * 0.092903; break;
                            case "Square Inch": baseValue = inputValue * 0.00064516; break;
                            case "Acre": baseValue = inputValue * 4046.86; break;
                            case "Hectare": baseValue = inputValue * 10000.0; break;
                            case "Square Mile": baseValue = inputValue * 2589988.11; break;
                        }

                        // Convert from square meters to target unit
                        switch (toUnit)
                        {
                            case "Square Meter": result = baseValue; break;
                            case "Square Kilometer": result = baseValue / 1000000.0; break;
                            case "Square Centimeter": result = baseValue * 10000.0; break;
                            case "Square Foot": result = baseValue / 0.092903; break;
                            case "Square Inch": result = baseValue / 0.00064516; break;
                            case "Acre": result = baseValue / 4046.86; break;
                            case "Hectare": result = baseValue / 10000.0; break;
                            case "Square Mile": result = baseValue / 2589988.11; break;
                        }
                        break;

                    // Millilitre and Cubic Centimeter share the same factor. Example: 1 Gallon
                    // (US) gives 0.00378541 cubic meters, and To Litre gives 3.78541.
                    case "Volume":
                        // Convert to cubic meters first
                        switch (fromUnit)
                        {
                            case "Cubic Meter": baseValue = inputValue; break;
                            case "Cubic Foot": baseValue = inputValue * 0.0283168; break;
                            case "Cubic Centimeter": baseValue = inputValue / 1000000.0; break;
                            case "Cubic Inch": baseValue = inputValue * 0.0000163871; break;
                            case "Litre": baseValue = inputValue / 1000.0; break;
                            case "Millilitre": baseValue = inputValue / 1000000.0; break;
                            case "Fluid Ounce (US)": baseValue = inputValue * 0.0000295735; break;
                            case "Tablespoon": baseValue = inputValue * 0.0000147868; break;
                            case "Teaspoon": baseValue = inputValue * 0.0000049289; break;
                            case "Gallon (US)": baseValue = inputValue * 0.00378541; break;
                        }

                        // Convert from cubic meters to target unit
                        switch (toUnit)
                        {
                            case "Cubic Meter": result = baseValue; break;
                            case "Cubic Foot": result = baseValue / 0.0283168; break;
                            case "Cubic Centimeter": result = baseValue * 1000000.0; break;
                            case "Cubic Inch": result = baseValue / 0.0000163871; break;
                            case "Litre": result = baseValue * 1000.0; break;
                            case "Millilitre": result = baseValue * 1000000.0; break;
                            case "Fluid Ounce (US)": result = baseValue / 0.0000295735; break;
                            case "Tablespoon": result = baseValue / 0.0000147868; break;
                            case "Teaspoon": result = baseValue / 0.0000049289; break;
                            case "Gallon (US)": result = baseValue / 0.00378541; break;
                        }
                        break;

                    // Example: 1 Stone gives 6.35029 kilograms, and To Pound gives 6.35029 /
                    // 0.453592, about 14.0.
                    case "Weight":
                        // Convert to kilograms first
                        switch (fromUnit)
                        {
                            case "Kilogram": baseValue = inputValue; break;
                            case "Gram": baseValue = inputValue / 1000.0; break;
                            case "Milligram": baseValue = inputValue / 1000000.0; break;
                            case "Pound": baseValue = inputValue * 0.453592; break;
                            case "Ounce": baseValue = inputValue * 0.0283495; break;
                            case "Tonne": baseValue = inputValue * 1000.0; break;
                            case "Stone": baseValue = inputValue * 6.35029; break;
                            case "Carat": baseValue = inputValue * 0.0002; break;
                        }

                        // Convert from kilograms to target unit
                        switch (toUnit)
                        {
                            case "Kilogram": result = baseValue; break;
                            case "Gram": result = baseValue * 1000.0; break;
                            case "Milligram": result = baseValue * 1000000.0; break;
                            case "Pound": result = baseValue / 0.453592; break;
                            case "Ounce": result = baseValue / 0.0283495; break;
                            case "Tonne": result = baseValue / 1000.0; break;
                            case "Stone": result = baseValue / 6.35029; break;
                            case "Carat": result = baseValue / 0.0002; break;
                        }
                        break;

                    // Temperature scales have offsets, so this case adds and subtracts as well as
                    // scaling, and 32 must be subtracted before the 5/9 scaling. Example: 212
                    // Fahrenheit gives (212 - 32) * 5 / 9 = 100 Celsius, and To Kelvin gives
                    // 373.15.
                    case "Temperature":
                        // Convert to Celsius first
                        switch (fromUnit)
                        {
                            case "Celsius": baseValue = inputValue; break;
                            case "Fahrenheit": baseValue = (inputValue - 32) * 5.0 / 9.0; break;
                            case "Kelvin": baseValue = inputValue - 273.15; break;
                        }

                        // Convert from Celsius to target unit
                        switch (toUnit)
                        {
                            case "Celsius": result = baseValue; break;
                            case "Fahrenheit": result = (baseValue * 9.0 / 5.0) + 32; break;
                            case "Kelvin": result = baseValue + 273.15; break;
                        }
                        break;

                    // Example: 36 Kilometers per hour gives 36 / 3.6 = 10 meters per second, and
                    // To Knot gives 10 / 0.514444, about 19.44.
                    case "Speed":
                        // Convert to meters per second first
                        switch (fromUnit)
                        {
                            case "Meters per second": baseValue = inputValue; break;
                            case "Kilometers per hour": baseValue = inputValue / 3.6; break;
                            case "Miles per hour": baseValue = inputValue * 0.44704; break;
                            case "Foot per second": baseValue = inputValue * 0.3048; break;
                            case "Knot": baseValue = inputValue * 0.514444; break;
                            // Mach uses the fixed factor 343 in both directions, so 1 Mach To
                            // Kilometers per hour gives 343 * 3.6 = 1234.8.
                            case "Mach": baseValue = inputValue * 343; break; // Approximate at sea level
                        }

                        // Convert from meters per second to target unit
                        switch (toUnit)
                        {
                            case "Meters per second": result = baseValue; break;
                            case "Kilometers per hour": result = baseValue * 3.6; break;
                            case "Miles per hour": result = baseValue / 0.44704; break;
                            case "Foot per second": result = baseValue / 0.3048; break;
                            case "Knot": result = baseValue / 0.514444; break;
                            case "Mach": result = baseValue / 343; break;
                        }
                        break;

                    // Example: 1 Atmosphere gives 101325 pascals. To Bar that gives 1.01325, and
                    // To PSI it gives 101325 / 6894.76, about 14.70.
                    case "Pressure":
                        // Convert to Pascals first
                        switch (fromUnit)
                        {
                            case "Pascal": baseValue = inputValue; break;
                            case "Kilopascal": baseValue = inputValue * 1000.0; break;
                            case "Bar": baseValue = inputValue * 100000.0; break;
                            case "Millibar": baseValue = inputValue * 100.0; break;
                            case "PSI": baseValue = inputValue * 6894.76; break;
                            case "Atmosphere": baseValue = inputValue * 101325.0; break;
                            case "Torr": baseValue = inputValue * 133.322; break;
                        }

                        // Convert from Pascals to target unit
                        switch (toUnit)
                        {
                            case "Pascal": result = baseValue; break;
                            case "Kilopascal": result = baseValue / 1000.0; break;
                            case "Bar": result = baseValue / 100000.0; break;
                            case "Millibar": result = baseValue / 100.0; break;
                            case "PSI": result = baseValue / 6894.76; break;
                            case "Atmosphere": result = baseValue / 101325.0; break;
                            case "Torr": result = baseValue / 133.322; break;
                        }
                        break;

                    // Example: 1 Horsepower gives 745.7 watts, and To Kilowatt gives 0.7457.
                    case "Power":
                        // Convert to watts first
                        switch (fromUnit)
                        {
                            case "Watt": baseValue = inputValue; break;
                            case "Kilowatt": baseValue = inputValue * 1000.0; break;
                            case "Megawatt": baseValue = inputValue * 1000000.0; break;
                            case "Horsepower": baseValue = inputValue * 745.7; break;
                            case "BTU per hour": baseValue = inputValue * 0.293071; break;
                            case "Erg per second": baseValue = inputValue * 0.0000001; break;
                        }

                        // Convert from watts to target unit
                        switch (toUnit)
                        {
                            case "Watt": result = baseValue; break;
                            case "Kilowatt": result = baseValue / 1000.0; break;
                            case "Megawatt": result = baseValue / 1000000.0; break;
                            case "Horsepower": result = baseValue / 745.7; break;
                            case "BTU per hour": result = baseValue / 0.293071; break;
                            case "Erg per second": result = baseValue / 0.0000001; break;
                        }
                        break;

                    // Multiples here are powers of 1024, not 1000, and each byte unit is its bit
                    // unit times 8. Example: 1 Kilobyte gives 1024 * 8 = 8192 bits, and To Byte
                    // gives 8192 / 8 = 1024. The parentheses in the divisors below make the whole
                    // multiple a single divisor.
                    case "Data":
                        // Convert to bits first
                        switch (fromUnit)
                        {
                            case "Bit": baseValue = inputValue; break;
                            case "Byte": baseValue = inputValue * 8.0; break;
                            case "Kilobit": baseValue = inputValue * 1024.0; break;
                            case "Kilobyte": baseValue = inputValue * 1024.0 * 8.0; break;
                            case "Megabit": baseValue = inputValue * 1024.0 * 1024.0; break;
                            case "Megabyte": baseValue = inputValue * 1024.0 * 1024.0 * 8.0; break;
                            case "Gigabit": baseValue = inputValue * 1024.0 * 1024.0 * 1024.0; break;
                            case "Gigabyte": baseValue = inputValue * 1024.0 * 1024.0 * 1024.0 * 8.0; break;
                            case "Terabit": baseValue = inputValue * Math.Pow(1024.0, 4.0); break;
                            case "Terabyte": baseValue = inputValue * Math.Pow(1024.0, 4.0) * 8.0; break;
                        }

                        // Convert from bits to target unit
                        switch (toUnit)
                        {
                            case "Bit": result = baseValue; break;
                            case "Byte": result = baseValue / 8.0; break;
                            case "Kilobit": result = baseValue / 1024.0; break;
                            case "Kilobyte": result = baseValue / (1024.0 * 8.0); break;
                            case "Megabit": result = baseValue / (1024.0 * 1024.0); break;
                            case "Megabyte": result = baseValue / (1024.0 * 1024.0 * 8.0); break;
                            case "Gigabit": result = baseValue / (1024.0 * 1024.0 * 1024.0); break;
                            case "Gigabyte": result = baseValue / (1024.0 * 1024.0 * 1024.0 * 8.0); break;
                            case "Terabit": result = baseValue / Math.Pow(1024.0, 4.0); break;
                            case "Terabyte": result = baseValue / (Math.Pow(1024.0, 4.0) * 8.0); break;
                        }
                        break;

                    // Example: 1 Kilowatt-hour gives 3600000 joules, and To Kilocalorie gives
                    // 3600000 / 4184, about 860.4. Erg is the only unit here that divides on the
                    // way into joules.
                    case "Energy":
                        // Convert to joules first
                        switch (fromUnit)
                        {
                            case "Joule": baseValue = inputValue; break;
                            case "Kilojoule": baseValue = inputValue * 1000.0; break;
                            case "Calorie": baseValue = inputValue * 4.184; break;
                            case "Kilocalorie": baseValue = inputValue * 4184; break;
                            case "Kilowatt-hour": baseValue = inputValue * 3600000.0; break;
                            case "BTU": baseValue = inputValue * 1055.06; break;
                            case "Erg": baseValue = inputValue / 10000000.0; break;
                            // One electron volt is a tiny energy, so a few joules convert to a
                            // value near 1E19, which the "G" format prints in exponent form.
                            case "Electron Volt": baseValue = inputValue * 1.602176634E-19; break;
                        }

                        // Convert from joules to target unit
                        switch (toUnit)
                        {
                            case "Joule": result = baseValue; break;
                            case "Kilojoule": result = baseValue / 1000.0; break;
                            case "Calorie": result = baseValue / 4.184; break;
                            case "Kilocalorie": result = baseValue / 4184; break;
                            case "Kilowatt-hour": result = baseValue / 3600000.0; break;
                            case "BTU": result = baseValue / 1055.06; break;
                            case "Erg": result = baseValue * 10000000.0; break;
                            case "Electron Volt": result = baseValue / 1.602176634E-19; break;
                        }
                        break;

                    // Year is fixed at 31536000 seconds, which is 365 days of 86400 seconds.
                    // Example: 1 Week gives 604800 seconds, and To Day gives 7.
                    case "Time":
                        // Convert to seconds first
                        switch (fromUnit)
                        {
                            case "Second": baseValue = inputValue; break;
                            case "Minute": baseValue = inputValue * 60.0; break;
                            case "Hour": baseValue = inputValue * 3600.0; break;
                            case "Day": baseValue = inputValue * 86400.0; break;
                            case "Week": baseValue = inputValue * 604800.0; break;
                            case "Year": baseValue = inputValue * 31536000.0; break;
                            case "Millisecond": baseValue = inputValue / 1000.0; break;
                            case "Microsecond": baseValue = inputValue / 1000000.0; break;
                            case "Nanosecond": baseValue = inputValue / 1000000000.0; break;
                        }

                        // Convert from seconds to target unit
                        switch (toUnit)
                        {
                            case "Second": result = baseValue; break;
                            case "Minute": result = baseValue / 60.0; break;
                            case "Hour": result = baseValue / 3600.0; break;
                            case "Day": result = baseValue / 86400.0; break;
                            case "Week": result = baseValue / 604800.0; break;
                            case "Year": result = baseValue / 31536000.0; break;
                            case "Millisecond": result = baseValue * 1000.0; break;
                            case "Microsecond": result = baseValue * 1000000.0; break;
                            case "Nanosecond": result = baseValue * 1000000000.0; break;
                        }
                        break;
                }

                // Format the result
                TxtToValue.Text = result.ToString("G");
            }
            else
            {
                // Reached for any text that is not a number in the current culture, such as
                // letters or the placeholder.
                TxtToValue.Text = "---";
            }
        }

        /// <summary>
        /// Every keystroke reconverts at once, and so do the text changes made by SetPlaceholder
        /// and RemovePlaceholder.
        /// </summary>
        private void TxtFromValue_TextChanged(object sender, EventArgs e)
        {
            PerformConversion();
        }

        /// <summary>
        /// Changing the From unit reconverts the current input. This also fires while
        /// CmbUnitType_SelectedIndexChanged refills the lists.
        /// </summary>
        private void CmbFromUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            PerformConversion();
        }

        /// <summary>
        /// Changing the To unit reconverts the current input. During a refill this event is the
        /// first conversion that sees both units selected.
        /// </summary>
        private void CmbToUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            PerformConversion();
        }
    }
}
