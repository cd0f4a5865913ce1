/*
 * Builds a 9 by 6 table of opaque reference colours in its constructor and exposes it through the
 * public field RefColors. Each instance builds its own array, and because the field is public,
 * callers can replace it or change single entries.
 */
using System.Drawing;


namespace WindowsFormsApplication1
{
    public class ConstantesRefs
    {
        #region Attributs
		/// <summary>
		/// Indexed [row, column], with rows 0 to 8 and columns 0 to 5; any index outside that
		/// throws IndexOutOfRangeException. Example: RefColors[1, 0] is Color.FromArgb(255, 0, 255,
		/// 0).
		/// </summary>
		public Color[,] RefColors;
		#endregion //Attributs

        #region Constructeur
        public ConstantesRefs()
		{
			// Each row is one colour family in the same column order: column 0 is the
			// full-strength colour, column 1 a darker version, and columns 2 to 5 are greyer tints
			// that get lighter. Alpha is 255 in every entry. The six columns are the same count as
			// Color1 to Color6 in ClassDevice.
			Color[,] buf_RefColors = new Color[,]
			{
				{
					Color.FromArgb(255, 255, 0, 0),
					Color.FromArgb(255, 127, 0, 0),
					Color.FromArgb(255, 81, 55, 55),
					Color.FromArgb(255, 127, 63, 63),
					Color.FromArgb(255, 127, 95, 95),
					Color.FromArgb(255, 191, 145, 145)
				},
				{
					Color.FromArgb(255, 0, 255, 0),
					Color.FromArgb(255, 0, 127, 0),
					Color.FromArgb(255, 55, 81, 55),
					Color.FromArgb(255, 63, 127, 63),
					Color.FromArgb(255, 95, 127, 95),
					Color.FromArgb(255, 145, 191, 145)
				},
				{
					Color.FromArgb(255, 0, 127, 255),
					Color.FromArgb(255, 0, 0, 127),
					Color.FromArgb(255, 55, 55, 81),
					Color.FromArgb(255, 63, 63, 127),
					Color.FromArgb(255, 95, 95, 127),
					Color.FromArgb(255, 145, 145, 191)
				},
				{
					Color.FromArgb(255, 255, 255, 0),
					Color.FromArgb(255, 127, 127, 0),
					Color.FromArgb(255, 81, 81, 55),
					Color.FromArgb(255, 127, 127, 63),
					Color.FromArgb(255, 127, 127, 95),
					Color.FromArgb(255, 191, 191, 145)
				},
				{
					Color.FromArgb(255, 0, 255, 255),
					Color.FromArgb(255, 0, 127, 127),
					Color.FromArgb(255, 55, 81, 81),
					Color.FromArgb(255, 63, 127, 127),
					Color.FromArgb(255, 95, 127, 127),
					Color.FromArgb(255, 145, 191, 191)
				},
				{
					Color.FromArgb(255, 255, 0, 255),
					Color.FromArgb(255, 127, 0, 127),
					Color.FromArgb(255, 81, 55, 81),
					Color.FromArgb(255, 127, 63, 127),
					Color.FromArgb(255, 127, 95, 127),
					Color.FromArgb(255, 191, 145, 191)
				},
				{
					Color.FromArgb(255, 255, 127, 0),
					Color.FromArgb(255, 127, 63, 0),
					Color.FromArgb(255, 81, 68, 55),
					Color.FromArgb(255, 127, 95, 63),
					Color.FromArgb(255, 127, 101, 95),
					Color.FromArgb(255, 191, 159, 145)
				},
				{
					Color.FromArgb(255, 0, 255, 127),
					Color.FromArgb(255, 0, 127, 63),
					Color.FromArgb(255, 55, 81, 68),
					Color.FromArgb(255, 63, 127, 95),
					Color.FromArgb(255, 95, 127, 101),
					Color.FromArgb(255, 145, 191, 159)
				},
				{
					Color.FromArgb(255, 189, 127, 255),
					Color.FromArgb(255, 63, 0, 127),
					Color.FromArgb(255, 68, 55, 81),
					Color.FromArgb(255, 95, 63, 127),
					Color.FromArgb(255, 101, 95, 127),
					Color.FromArgb(255, 159, 145, 191)
				}
			};
            // The array is built in a local first and only assigned once complete, so RefColors
            // stays null until the constructor finishes.
            RefColors = buf_RefColors;
        }
        #endregion // Constructeur

    } // Classe
}
