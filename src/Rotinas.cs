using System;
using System.Globalization;

namespace SAFTv320.Cyraren
{
	public static class Rotinas
	{
		// Converte o texto de data guardado na base de dados ('yyyy-MM-dd') numa data
		public static DateTime CVTextoData(string sData)
		{
			return DateTime.ParseExact(sData, "yyyy-MM-dd", CultureInfo.InvariantCulture);
		}
	}
}
