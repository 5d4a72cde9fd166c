/*
 * A form that totals stored records per day and shows them as a bar chart with per-year sums. The
 * constructor reloads Form1's history. VisualizzaTotaliPerGiorno then groups Storico (Quantita
 * times Prezzo) and StoricoEstensioni (Prezzo) by the first ten characters of Data, sorts the days
 * and gives barre1 one colored column per day.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BRIRETO {
	public partial class TotaleIncassatoPerGiorno :Form {
		private Form1 papa;
		private List<STORICO_TOTALE_PER_GIORNO> Lista = new List<STORICO_TOTALE_PER_GIORNO>();
		public TotaleIncassatoPerGiorno(Form1 p) {
			papa = p;
			InitializeComponent();
			// Must run before VisualizzaTotaliPerGiorno, which reads papa.Storico and
			// papa.StoricoEstensioni.
			papa.caricaStorico();
			VisualizzaTotaliPerGiorno();
		}
		private void VisualizzaTotaliPerGiorno() {
			Lista.Clear();
			for (int i = 0; i < papa.Storico.Count; i++) {
				string data = papa.Storico[i].Data.Substring(0, 10);
				double totale = papa.Storico[i].Quantita * papa.Storico[i].Prezzo;
				bool trovato = false;
				// Each day appears once in Lista: rows of 3 x 2.00 and 1 x 5.00 on the same day
				// give Totale 11.00.
				for (int j = 0; j < Lista.Count; j++) {
					if (Lista[j].Data == data) {
						Lista[j].Totale += totale;
						trovato=true;
						break;
					}
				}
				if (!trovato) {
					STORICO_TOTALE_PER_GIORNO g = new STORICO_TOTALE_PER_GIORNO();
					g.Data = data;
					g.Totale = totale;
					Lista.Add(g);
				}
			}
			// Extension prices join the same day totals; a Data shorter than ten characters throws
			// here.
			for (int i = 0; i < papa.StoricoEstensioni.Count; i++) {
				string data = papa.StoricoEstensioni[i].Data.Substring(0, 10);
				double totale = papa.StoricoEstensioni[i].Prezzo;
				bool trovato = false;
				for (int j = 0; j < Lista.Count; j++) {
					if (Lista[j].Data == data) {
						Lista[j].Totale += totale;
						trovato = true;
						break;
					}
				}
				if (!trovato) {
					STORICO_TOTALE_PER_GIORNO g = new STORICO_TOTALE_PER_GIORNO();
					g.Data = data;
					g.Totale = totale;
					Lista.Add(g);
				}
			}
			Lista.Sort(new StoricoSortByGiorno());

			// The chart grows with the day count: 40 days give width 1000 and height 500.
			barre1.Width=Lista.Count*25;
			barre1.Height=Lista.Count*12+20;
			barre1.clearGrafico();
			string[] parti;
			DateTime d;
			string giornoSettimana;
			Color colore = Color.Red;
			for (int i = 0; i < Lista.Count; i++) {
				parti = Lista[i].Data.Split('-');
				// Data is split on '-' as year, month and day, and any other layout throws.
				d = new DateTime(int.Parse(parti[0]), int.Parse(parti[1]), int.Parse(parti[2]));
				// Every DayOfWeek value is handled below: Friday is green, Saturday yellow, Sunday
				// red and the other days light gray.
				giornoSettimana = "      ";
				if (d.DayOfWeek == DayOfWeek.Friday) {
					giornoSettimana = "Venerdi'";
					colore = Color.Green;
				}
				else if (d.DayOfWeek == DayOfWeek.Monday) {
					giornoSettimana = "Lunedi'";
					colore = Color.LightGray;
				}
				else if (d.DayOfWeek == DayOfWeek.Saturday) {
					giornoSettimana = "Sabato"; colore = Color.Yellow;
				}
				else if (d.DayOfWeek == DayOfWeek.Sunday) {
					giornoSettimana = "Domenica";
					colore = Color.Red;
				}
				else if (d.DayOfWeek == DayOfWeek.Thursday) {
					giornoSettimana = "Giovedi'";
					colore = Color.LightGray;
				}
				else if (d.DayOfWeek == DayOfWeek.Tuesday) {
					giornoSettimana = "Martedi'";
					colore = Color.LightGray;
				}
				else if (d.DayOfWeek == DayOfWeek.Wednesday) {
					giornoSettimana = "Mercoledi'";
					colore = Color.LightGray;
				}
				// The label has a dash only after the year, with month and day run together,
				// followed by the first three letters of the day name.
				barre1.addColonna((float)Lista[i].Totale, parti[0] + "-" + parti[1]+parti[2]+" "+giornoSettimana.Substring(0,3), Lista[i].Totale.ToString("N2"), colore);
			}
			barre1.visualizzaGrafico();
			// Only years 2014 to 2019, judged by the first four characters of Data, are summed;
			// days in other years are charted but counted in no sum.
			double T4=0,T5=0,T6=0,T7=0,T8=0,T9=0;
			for (int i = 0; i < Lista.Count; i++) {
				if (Lista[i].Data.Substring(0, 4) == "2014") T4 += Lista[i].Totale;
				else if (Lista[i].Data.Substring(0, 4) == "2015") T5 += Lista[i].Totale;
				else if (Lista[i].Data.Substring(0, 4) == "2016") T6 += Lista[i].Totale;
				else if (Lista[i].Data.Substring(0, 4) == "2017") T7 += Lista[i].Totale;
				else if (Lista[i].Data.Substring(0, 4) == "2018") T8 += Lista[i].Totale;
				else if (Lista[i].Data.Substring(0, 4) == "2019") T9 += Lista[i].Totale;
			}
			label_totali.Text= "Totali    2014 = " + T4.ToString("N2")+"    2015 = "+T5.ToString("N2")+"    2016 = "+T6.ToString("N2")+
				"    2017 = "+T7.ToString("N2")+"    2018 = "+T8.ToString("N2")+"    2019 = "+T9.ToString("N2");

		}
	}
}
