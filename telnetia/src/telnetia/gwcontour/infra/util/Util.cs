/*
 * Static helpers used across the program: circle geometry from two corner points, trigonometry
 * from a tangent, minimum, maximum and equality of three values, and text validation. They also
 * count decimal digits, pad with zeros and format numbers to a fixed width. Parsing goes through
 * TELNETIAConverter, while separator handling reads the current culture's
 * CurrencyDecimalSeparator, so the two must agree for the text helpers to give consistent results.
 */
using System;

using telnetia.library;

namespace telnetia.gwcontour.infra.util
{
	/// <summary>
	/// Summary description for Util.
	/// </summary>
	public class Util
	{
		/// <summary>
		/// Half of the larger of the two side lengths; note the argument order finalX, initialX,
		/// initialY, finalY. From (0,0) to (4,10) it returns 5.
		/// </summary>
		public static double GetRadius(double finalX, double initialX, double initialY, double finalY)
		{
			double maxAbsX = Math.Abs(finalX - initialX);
			double maxAbsY = Math.Abs(finalY - initialY);
			
			if (maxAbsY > maxAbsX)
			{
				return Math.Abs((finalY - initialY)/2);
			}
			else
			{
				return Math.Abs((finalX - initialX)/2);
			}
		}

		/// <summary>
		/// Moves the radius from the initial corner toward the final one on each axis. With radius
		/// 5 and initial (0,0), final (4,10) gives centre (5,5) and final (-4,-10) gives (-5,-5).
		/// </summary>
		public static double[] GetCoordinateCenterCircle(double radius, double initialX, double initialY, double finalX, double finalY)
		{
			double[] coordinates = new double[2];
			
			if (finalX < initialX) 
			{
				coordinates[0] = initialX - radius;
			}
			else
			{
				coordinates[0] = initialX + radius;
			}
			if (finalY < initialY)
			{
				coordinates[1] = initialY - radius;
			}
			else
			{
				coordinates[1] = initialY + radius;
			}
						
			return coordinates;
		}
		
		public static double[] GetDeltaCoordinates(double radius, double angle)
		{
			double[] deltaCoordinates = new double[2];
			// The angle is in degrees: radius 2 at 90 degrees gives about (0, 2).
			double angleInRad = angle * Math.PI / 180; 
			deltaCoordinates[0] = radius * Math.Cos(angleInRad);
			deltaCoordinates[1] = radius * Math.Sin(angleInRad);
			
			return deltaCoordinates;
		}


		/// <summary>
		/// Gives |sin| from the tangent as sqrt(1/(1 + 1/tan²)). tan 1 gives about 0.7071, and tan
		/// 0 makes 1/0 infinite, so the result is 0. The sign is always lost, and unlike the rest
		/// this is an instance method.
		/// </summary>
		public double getSinByTang(double tang)
		{
			return Math.Sqrt( 1/(1+(1/Math.Pow(tang,2))) );
		}
		/// <summary>
		/// Gives |cos| as sqrt(1/(1 + tan²)): tan 0 gives 1 and tan 1 gives about 0.7071.
		/// </summary>
		public double getCosByTang(double tang)
		{
			return Math.Sqrt( 1 / (1 + Math.Pow(tang,2)) );
		}
		public static int MaxOf3(int a, int b, int c)
		{
			return Math.Max( Math.Max(a,b), c );
		}

		public static double MaxOf3(double a, double b, double c)
		{
			return Math.Max( Math.Max(a,b), c );
		}

		public static float MaxOf3(float a, float b, float c)
		{
			return Math.Max( Math.Max(a,b), c );
		}

		public static int MinOf3(int a, int b, int c)
		{
			return Math.Min( Math.Min(a,b), c );
		}

		public static double MinOf3(double a, double b, double c)
		{
			return Math.Min( Math.Min(a,b), c );
		}

		public static float MinOf3(float a, float b, float c)
		{
			return Math.Min( Math.Min(a,b), c );
		}
		/// <summary>
		/// Spacing of nNodes equal intervals across the axis: 0 to 100 with 4 nodes gives 25. A
		/// zero nNodes yields an infinite or NaN double, not an exception.
		/// </summary>
		public static double NodeWidth(double maxAxis, double minAxis, int nNodes)
		{
			return (maxAxis - minAxis) / nNodes;
		}
		/// <summary>
		/// Exact equality, with no tolerance for rounding.
		/// </summary>
		public static bool CompareOf3(double a, double b, double c)
		{
			return ((a==b) && (b==c));
		}

		public static bool CompareOf3(int a, int b, int c)
		{
			return ((a==b) && (b==c));
		}

		public static bool ValidTextDouble(string txt)
		{
			
			bool validValue = false;

			if (txt != null )
			{
				try
				{
					TELNETIAConverter.ToDouble(txt);
	
					validValue = true;
				}
				catch(Exception)
				{
					return false;
				}
			}

			return validValue;

		}

		public static bool ValidTextFloat(string txt)
		{
			bool validValue = false;

			if (txt != null)
			{
				try
				{
					TELNETIAConverter.ToFloat(txt);

					validValue = true;
				}
				catch(Exception)
				{
					return false;
				}
			}

			return validValue;
		}

		/// <summary>
		/// Empty text gives false without parsing. txt must not be null, because
		/// IsMandatoriesFieldFilled calls Equals on it.
		/// </summary>
		public static bool ValidTextInt32(string txt)
		{
			bool validValue = false;

			if (IsMandatoriesFieldFilled(txt))
			{
				try
				{
					TELNETIAConverter.ToInt(txt);

					validValue = true;
				}
				catch(Exception)
				{
					validValue = false;
				}
			}
			return validValue;
		}

		/// <summary>
		/// Only the empty string counts as unfilled; a string of blanks counts as filled.
		/// </summary>
		public static bool IsMandatoriesFieldFilled(string txt)
		{
			bool validValue = true;

			if (txt.Equals(""))
			{
				validValue = false;
			}
			return validValue;
		}

		/// <summary>
		/// Also true when the two are equal: 5 and 5 pass, and only min &gt; max fails.
		/// </summary>
		public static bool IsMaxLagerThenMin(double max, double min)
		{
			bool validValue = true;
			if (min > max)
			{
				validValue = false;
			}
			return validValue;
		}

		/// <summary>
		/// Copies array[start] up to but not including array[end], so start 2 and end 5 give three
		/// items. An end below start makes the size negative, which throws.
		/// </summary>
		public static string[] GetIntervalArrayString(string[] array, int start, int end)
		{
			string[] scaleValue = new string[end-start];
			int count = 0;

			for(int i=start; i < end; i++)
			{
				scaleValue[count] = array[i];
				count++;
			}
			return scaleValue;
		}
		
		public static Object Nvl(Object a, Object b)
		{
			return (a != null) ? a : b;
		}

		/// <summary>
		/// Parses the text as float and rounds to as many decimals as the text shows after the
		/// first separator. With '.' as separator, 3.14 has 2 decimals, so the widened float is
		/// rounded to 2 places, dropping the extra digits it picks up as a double.
		/// </summary>
		public static double GetValueRound(string word)
		{
			System.Globalization.NumberFormatInfo numberFormatInfo = System.Globalization.NumberFormatInfo.CurrentInfo;

			string numberDecimalDigits = numberFormatInfo.CurrencyDecimalSeparator;
			string[] isDecimal = word.Split(numberDecimalDigits.ToCharArray());
			double resultRound;
			
			if (isDecimal.Length > 1)
			{
				resultRound = Math.Round(TELNETIAConverter.ToFloat(word), isDecimal[1].Length);
			}
			else
			{
				resultRound = TELNETIAConverter.ToFloat(word);
			}
			return resultRound;
		}

		/// <summary>
		/// Counts the characters between the first separator and any second one: 12.345 gives 3 and
		/// 12 gives 0.
		/// </summary>
		public static int CountNumberOfDecimalDigits(string obj)
		{
			System.Globalization.NumberFormatInfo numberFormatInfo = System.Globalization.NumberFormatInfo.CurrentInfo;

			string numberDecimalDigits = numberFormatInfo.CurrencyDecimalSeparator;
			string strObj = obj.ToString();
			string[] isDecimal = strObj.Split(numberDecimalDigits.ToCharArray());

			if (isDecimal.Length > 1)
			{
				return isDecimal[1].Length;
			}
			return 0;
		}

		/// <summary>
		/// Pads the fraction with zeros up to decDigits but never shortens it. With '.' as
		/// separator, (2.5, 3) gives 2.500, (7, 2) gives 7.00, (7, 0) gives 7 and (2.567, 2) stays
		/// 2.567. Any failure, null text included, is rethrown as FormatException.
		/// </summary>
		public static string FillWithZeroes(string val, int decDigits) 
		{
			try
			{
				System.Globalization.NumberFormatInfo numberFormatInfo = System.Globalization.NumberFormatInfo.CurrentInfo;
				string decSeparator = numberFormatInfo.CurrencyDecimalSeparator;

				Convert.ToDecimal(val);	//If val is not a valid number, an exception will be thorwn.
								
				int decSepPos = val.LastIndexOf(decSeparator);
				string ret = "";
				
				//if the string has a decimal separator
				if (decSepPos >= 0) 
				{
					ret = val;

					// Subtracts the digits already after the separator: 2.5 has 3 - (1 + 1) = 1,
					// so a request for 3 adds 2 more.
					decDigits = decDigits - (val.Length - (decSepPos + 1));
					if (decDigits < 0) 
					{
						decDigits = 0;
					}
				}
				else if (decDigits != 0) 
				{
					ret = val + decSeparator;
				}
				else 
				{
					ret = val;
				}
				for (int i = 0; i < decDigits; i++) 
				{
					ret += ("0");
				}
				return ret;
			}
			catch (Exception e){
				throw new System.FormatException("Can not fill with decimal places with zeroes. String does not correpond to a number!", e);
			}
		}
		
		/// <summary>
		/// Format a float value to a string. The string is prefixed with 'space' + 1 blank characters.
		/// </summary>
		/// <param name="theValue"></param>
		/// <param name="space">number of blank characters, minus one, added to the left.</param>
		/// <param name="cultureIndependent">true: format the decimal separator to '.' false: use the default</param>
		/// <returns></returns>
		public static string formatValueFloat(float theValue, int space, bool cultureIndependent)
		{
			// space is also the builder's initial capacity, so a negative value throws. Inserting
			// a blank at positions 0 to space puts space + 1 blanks in front, so 2.5 with space 3
			// gives four blanks and then 2.5.
			System.Text.StringBuilder stringValue = new System.Text.StringBuilder(space);
			string strValue;
			if (cultureIndependent)
			{
				System.Globalization.NumberFormatInfo numberFormatInfo = System.Globalization.NumberFormatInfo.InvariantInfo;
				strValue = theValue.ToString(numberFormatInfo);
			}
			else
			{
				strValue = theValue.ToString();
			}
			stringValue.Append(strValue, 0, strValue.Length);

			for (int i = 0; i < space+1; i++)
			{
				stringValue.Insert(i," ",1);
			}
			return stringValue.ToString();
		}

		/// <summary>
		/// Format a int value to a string. The string is prefixed with 'space' + 1 blank characters.
		/// </summary>
		/// <param name="theValue"></param>
		/// <param name="space">number of blank characters, minus one, added to the left.</param>
		/// <param name="cultureIndependent">true: format the decimal separator to '.' false: use the default</param>
		/// <returns></returns>
		public static string formatValueInt(int theValue, int space, bool cultureIndependent)
		{
			System.Text.StringBuilder stringValue = new System.Text.StringBuilder(space);
			string strValue;
		
			if (cultureIndependent)
			{
				System.Globalization.NumberFormatInfo numberFormatInfo = System.Globalization.NumberFormatInfo.InvariantInfo;
				strValue = theValue.ToString(numberFormatInfo);
			}
			else
			{
				strValue = theValue.ToString();
			}

			stringValue.Append(strValue, 0, strValue.Length);

			for (int i = 0; i < space+1; i++)
			{
				stringValue.Insert(i," ");
			}
			return stringValue.ToString();
		}
		/// <summary>
		/// Format a double value to a string. The string is prefixed with 'space' + 1 blank characters.
		/// </summary>
		/// <param name="theValue"></param>
		/// <param name="space">number of blank characters, minus one, added to the left.</param>
		/// <param name="cultureIndependent">true: format the decimal separator to '.' false: use the default</param>
		/// <returns></returns>
		public static string formatValueDouble(double theValue, int space, bool cultureIndependent)
		{
			System.Text.StringBuilder stringValue = new System.Text.StringBuilder(space);
			string strValue;
			
			if (cultureIndependent)
			{
				System.Globalization.NumberFormatInfo numberFormatInfo = System.Globalization.NumberFormatInfo.InvariantInfo;
				strValue = theValue.ToString(numberFormatInfo);
			}
			else 
			{
				strValue = theValue.ToString();
			}
			
			stringValue.Append(strValue, 0, strValue.Length);

			for (int i = 0; i < space+1; i++)
			{
				stringValue.Insert(i," ");
			}
			return stringValue.ToString();
		}


		/// <summary>
		/// Format a double value to a string. The string is filled with blanck space to the right so it has at least 'space' characters.
		/// </summary>
		/// <param name="theValue"></param>
		/// <param name="space">minimum number of characters that the returned string must have.</param>
		/// <param name="cultureIndependent">true: format the decimal separator to '.' false: use the default</param>
		/// <returns></returns>
		public static string formatValuedDouble(double theValue, int space, bool cultureIndependent)
		{
			System.Text.StringBuilder stringValue = new System.Text.StringBuilder(space);
			string strValue;
			if (cultureIndependent)
			{
				System.Globalization.NumberFormatInfo numberFormatInfo = System.Globalization.NumberFormatInfo.InvariantInfo;
				strValue = theValue.ToString(numberFormatInfo);
			}
			else
			{
				strValue = theValue.ToString();
			}

			stringValue.Append(strValue, 0, strValue.Length);
			// Appends blanks until the length reaches space, so 1.5 with space 6 gives 1.5 and
			// three blanks. A longer text is left as it is.
			for (int i=strValue.Length; i < space; i++)
			{
				stringValue.Insert(i," ");
			}
			return stringValue.ToString();
		}

		public static int EntireJumpIndex(int entire, int jump)
		{
			int index;
			double aux;
			// aux is the remainder of entire / jump, which takes the sign of entire, plus jump
			// when the signs differ; entire 0 counts as differing. Examples: 7, 3 has remainder 1,
			// index 2 + 1 = 3; 8, 3 has remainder 2, index 2 + 2 = 4; -7, 3 has -1 + 3 = 2, index
			// 2 + 2 = 4. A jump of 0 throws DivideByZeroException.
			aux = entire - (Convert.ToInt32(entire/jump)*jump) + (Convert.ToDouble(!(Math.Sign(entire) == Math.Sign(jump))))*jump;

			if (aux == 0 || aux == 1)
			{
				index = Math.Abs(entire/jump) + 1;
			}
			else
			{
				index = Math.Abs(entire/jump) + 2;
			}			

			return index;
		}
		
		/// <summary>
		/// Format the especfic value of string adding space that has the string.
		/// </summary>
		/// <param name="theStringValue">Special value in string format.</param>
		/// <param name="space">space of the string.</param>
		/// <returns></returns>
		public static string formatValue(string theStringValue, int space)
		{
			float theValue;
			// Parsing goes through TELNETIAConverter, while the output uses the current culture's
			// format.
			theValue = TELNETIAConverter.ToFloat(theStringValue);
			return formatValueFloat(theValue, space, false);
		}

		/// <summary>
		/// Verifies whether the string contains a double quote character.
		/// </summary>
		/// <param name="stringValue">The string to be verified.</param>
		/// <returns>true if the string contains a double quote.</returns>
		public static bool VerifyInverdedCommas(string stringValue) 
		{
			// stringValue must not be null; character 34 is the double quote.
			for (int i = 0; i < stringValue.Length; i++)
			{
				if (stringValue[i].Equals(Convert.ToChar(34)))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// A <see cref="Float"/> value is converted for a <see cref="Double"/> value with 7 digits of precision.
		/// </summary>
		/// <param name="number">a <see cref="Float"/> value.</param>
		/// <returns>a <see cref="Double"/> value converted.</returns>
		public static double ConvertFloatToDouble(float number)
		{
			// Goes through text instead of a cast, so the double gets the digits
			// TELNETIAConverter.ToString writes, not the float's full binary value. A plain cast
			// of 0.1f gives 0.10000000149011612.
			string txt = TELNETIAConverter.ToString(number);
			double numberConverted = TELNETIAConverter.ToDouble(txt);
			return numberConverted;
		}

	}
}
