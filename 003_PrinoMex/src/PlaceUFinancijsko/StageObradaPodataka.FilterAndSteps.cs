/*
 * Filters the detail grid by the selected group and six search boxes, bulk-marks rows, and keeps a
 * linear undo/redo history of posting settings. SpremiKorak snapshots the debit and credit
 * settings of groups flagged for posting into listaKoraka, and indexKor points at the snapshot
 * currently applied. Undo and redo copy a snapshot back onto rows matched by Sifra and cost centre
 * code, flag those groups for posting, then call CalculateKnjizenja and GroupDataByColors. Reset
 * blanks every posting field but leaves the history in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PrinoMex.PlaceUFinancijsko
{
	public partial class StageObradaPodataka : UserControl
	{
		/// <summary>
		/// Doubles single quotes so typed text stays inside the quoted literal of a DataView filter
		/// expression, e.g. O'Brien becomes O''Brien.
		/// </summary>
		private static string EscapeFilterValue(string value)
		{
			return value.Replace("'", "''");
		}

		/// <summary>
		/// Rebuilds BSPodaci.Filter from the current group plus each non-empty search box, joined
		/// with AND; empty boxes add no condition.
		/// </summary>
		private void Filtriraj()
		{
			var row = ((DataRowView)BSGrupe.Current).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;
			// Without a group row the filter is cleared and every detail row is shown.
			if (row == null)
			{
				BSPodaci.Filter = "";
				return;
			}
			// The group condition always comes first so later conditions can be appended with "
			// AND"; e.g. group 3 and txtKontoDug "12" give "GrupaID = 3 AND KontoDugovna LIKE
			// '%12%'".
			BSPodaci.Filter = "GrupaID = " + row.GrupaID;

			if (txtKontoDug.Text != string.Empty)
			{
				BSPodaci.Filter += " AND KontoDugovna LIKE '%" + EscapeFilterValue(txtKontoDug.Text) + "%'";
			}

			if (txtKontoPotr.Text != string.Empty)
			{
				BSPodaci.Filter += " AND KontoPotrazna LIKE '%" + EscapeFilterValue(txtKontoPotr.Text) + "%'";
			}

			if (txtSifra.Text != string.Empty)
			{
				// This pattern has only a leading wildcard, so it matches codes ending with the
				// text: "05" matches "1205" but not "0512".
				BSPodaci.Filter += " AND Sifra LIKE '%" + EscapeFilterValue(txtSifra.Text) + "'";
			}

			if (txtMjTrNaziv.Text != string.Empty)
			{
				BSPodaci.Filter += " AND NAZIV_MJESTA_TROSKA LIKE '%" + EscapeFilterValue(txtMjTrNaziv.Text) + "%'";
			}

			if (txtSifraMjTroska.Text != string.Empty)
			{
				BSPodaci.Filter += " AND SIFRA_MJESTA_TROSKA LIKE '%" + EscapeFilterValue(txtSifraMjTroska.Text) + "%'";
			}

			if (txtNaziv.Text != string.Empty)
			{
				BSPodaci.Filter += " AND Naziv LIKE '%" + EscapeFilterValue(txtNaziv.Text) + "%'";
			}
		}
		/// <summary>
		/// Only clears the six boxes; the filter string is not rebuilt in this method.
		/// </summary>
		private void btnResetFilter_Click(object sender, EventArgs e)
		{
			txtKontoDug.ResetText();
			txtKontoPotr.ResetText();
			txtSifra.ResetText();
			txtMjTrNaziv.ResetText();
			txtSifraMjTroska.ResetText();
			txtNaziv.ResetText();
		}

		/// <summary>
		/// Iterates the table rather than the binding source, so rows of the current group hidden
		/// by the text filters are marked or unmarked too.
		/// </summary>
		private void chkOznaciPonistiSve_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				var row = ((DataRowView)BSGrupe.Current).Row as PrinoMexDataSet.PlaceFinancijskoGrupeRow;
				if (row == null) { return; }
				foreach (var item in args.dataSet.PlaceFinancijsko)
				{
					if (row.GrupaID == item.GrupaID)
					{
						item.Oznacen = chkOznaciPonistiSve.Checked;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Attaches a one-shot PreviewKeyDown handler when the list opens; the handler removes
		/// itself on the first key.
		/// </summary>
		private void comboBox_DropDown(object sender, EventArgs e)
		{
			var cBox = (ComboBox)sender;
			cBox.PreviewKeyDown += comboBox_PreviewKeyDown;
		}
		private void comboBox_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			var cBox = (ComboBox)sender;
			cBox.PreviewKeyDown -= comboBox_PreviewKeyDown;
			// Refocuses only while the list is still open.
			if (cBox.DroppedDown)
			{
				cBox.Focus();
			}
		}

		/// <summary>
		/// For each group with KnjiziGrupu set, collects one debit and one credit setting per
		/// distinct group, Sifra, cost centre, account and grouping code, skipping rows where any
		/// of those text fields is blank, then appends them as a new history step.
		/// </summary>
		private void SpremiKorak()
		{
			try
			{
				List<PostavkeRow> dugRow = new List<PostavkeRow>();
				List<PostavkeRow> potrRow = new List<PostavkeRow>();
				//Dug row
				foreach (var grupa in args.dataSet.PlaceFinancijskoGrupe)
				{
					if (grupa.KnjiziGrupu)
					{
						foreach (var item in args.dataSet.PlaceFinancijsko)
						{
							if (item.GrupaID == grupa.GrupaID && item.Sifra.Trim() != string.Empty && item.KontoDugovna.Trim() != string.Empty && item.Sifra.Trim() != string.Empty
								&& item.SIFRA_MJESTA_TROSKA.Trim() != string.Empty && item.MjestoTroskaDugovna.Trim() != string.Empty)
							{
								// Rows equal on all five keys yield a single entry, so duplicates
								// collapse.
								if (dugRow.Where(x => x.SifraGrupe == grupa.GrupaID && x.Sifra == item.Sifra && x.SifraMjtroska == item.SIFRA_MJESTA_TROSKA && x.Konto == item.KontoDugovna && item.DugovnaGrupnaSifra == x.VirtualnaGrupa).Count() == 0)
								{
									dugRow.Add(new PostavkeRow(item.Naziv, grupa.GrupaID, item.Sifra, item.SIFRA_MJESTA_TROSKA, item.KontoDugovna, true, item.MjestoTroskaDugovna, item.DugovnaGrupnaSifra, false, false, ""));
								}
							}
						}

						foreach (var item in args.dataSet.PlaceFinancijsko)
						{
							if (item.GrupaID == grupa.GrupaID && item.Sifra.Trim() != string.Empty && item.KontoPotrazna.Trim() != string.Empty && item.Sifra.Trim() != string.Empty
								&& item.SIFRA_MJESTA_TROSKA.Trim() != string.Empty && item.MjestoTroskaPotrazna.Trim() != string.Empty)
							{
								if (potrRow.Where(x => x.SifraGrupe == grupa.GrupaID && x.Sifra == item.Sifra && x.SifraMjtroska == item.SIFRA_MJESTA_TROSKA && x.Konto == item.KontoPotrazna && item.PotraznaGrupnaSifra == x.VirtualnaGrupa).Count() == 0)
								{
									potrRow.Add(new PostavkeRow(item.Naziv, grupa.GrupaID, item.Sifra, item.SIFRA_MJESTA_TROSKA, item.KontoPotrazna, true, item.MjestoTroskaPotrazna, item.PotraznaGrupnaSifra, false, false, ""));
								}
							}
						}
					}
				}

				// Drops steps after indexKor, so saving after an undo discards the redo branch;
				// with 5 steps and indexKor 2, steps 3 and 4 are removed and the new step becomes
				// index 3.
				while (listaKoraka.Count > indexKor + 1) { listaKoraka.RemoveAt(listaKoraka.Count - 1); }
				listaKoraka.Add(new Koraci(dugRow, potrRow));
				indexKor = listaKoraka.Count - 1;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Steps back one snapshot; at indexKor 0 no earlier snapshot exists, so all posting data
		/// is reset instead and indexKor stays 0.
		/// </summary>
		private void btnUndo_Click(object sender, EventArgs e)
		{
			try
			{
				if (listaKoraka.Count == 0) { return; }

				if (indexKor - 1 < 0)
				{
					btnResetData_Click(null, null);
					return;
				}

				Koraci koraci;
				if (indexKor - 1 > -1)
				{
					koraci = listaKoraka[indexKor - 1];
				}
				else if (indexKor > 0)
				{
					koraci = listaKoraka[listaKoraka.Count - 2];
				}
				else
				{
					koraci = listaKoraka[0];
				}

				List<int> grupaIDList = new List<int>();

				// Matching uses only Sifra and cost centre code, taking the first hit; unmatched
				// rows keep their values, and a side with no match is set to empty strings.
				foreach (var item in args.dataSet.PlaceFinancijsko)
				{
					var dug = koraci.DugovnePostavke.Where(x => x.Sifra == item.Sifra && x.SifraMjtroska == item.SIFRA_MJESTA_TROSKA).FirstOrDefault();
					var potr = koraci.PotraznePostavke.Where(x => x.Sifra == item.Sifra && x.SifraMjtroska == item.SIFRA_MJESTA_TROSKA).FirstOrDefault();
					if (dug != null || potr != null)
					{
						if (!grupaIDList.Contains(item.GrupaID)) { grupaIDList.Add(item.GrupaID); }
						item.KontoDugovna = dug != null ? dug.Konto : "";
						item.KontoPotrazna = potr != null ? potr.Konto : "";
						item.DugovnaGrupnaSifra = dug != null ? dug.VirtualnaGrupa : "";
						item.PotraznaGrupnaSifra = potr != null ? potr.VirtualnaGrupa : "";
						item.MjestoTroskaDugovna = dug != null ? dug.MjestoTroskaKnjiz : "";
						item.MjestoTroskaPotrazna = potr != null ? potr.MjestoTroskaKnjiz : "";
					}
				}

				// Groups are only switched on here, never off.
				foreach (var grupa in dataSet.PlaceFinancijskoGrupe)
				{
					if (grupaIDList.Contains(grupa.GrupaID)) { grupa.KnjiziGrupu = true; }
				}

				indexKor--;

				// Totals and colouring are refreshed after the fields, flags and index have
				// changed.
				CalculateKnjizenja();
				GroupDataByColors();

			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		/// <summary>
		/// Reapplies the next snapshot; does nothing when indexKor already points at the last one.
		/// </summary>
		private void btnRedo_Click(object sender, EventArgs e)
		{
			try
			{
				if (indexKor + 1 >= listaKoraka.Count) { return; }

				Koraci koraci;
				if (indexKor + 1 > 0)
				{
					koraci = listaKoraka[indexKor + 1];
				}
				else
				{
					koraci = listaKoraka[listaKoraka.Count - 1];
				}

				List<int> grupaIDList = new List<int>();

				foreach (var item in args.dataSet.PlaceFinancijsko)
				{
					var dug = koraci.DugovnePostavke.Where(x => x.Sifra == item.Sifra && x.SifraMjtroska == item.SIFRA_MJESTA_TROSKA).FirstOrDefault();
					var potr = koraci.PotraznePostavke.Where(x => x.Sifra == item.Sifra && x.SifraMjtroska == item.SIFRA_MJESTA_TROSKA).FirstOrDefault();
					if (dug != null || potr != null)
					{
						if (!grupaIDList.Contains(item.GrupaID)) { grupaIDList.Add(item.GrupaID); }
						item.KontoDugovna = dug != null ? dug.Konto : "";
						item.KontoPotrazna = potr != null ? potr.Konto : "";
						item.DugovnaGrupnaSifra = dug != null ? dug.VirtualnaGrupa : "";
						item.PotraznaGrupnaSifra = potr != null ? potr.VirtualnaGrupa : "";
						item.MjestoTroskaDugovna = dug != null ? dug.MjestoTroskaKnjiz : "";
						item.MjestoTroskaPotrazna = potr != null ? potr.MjestoTroskaKnjiz : "";
					}
				}

				foreach (var grupa in dataSet.PlaceFinancijskoGrupe)
				{
					if (grupaIDList.Contains(grupa.GrupaID)) { grupa.KnjiziGrupu = true; }
				}

				indexKor++;

				CalculateKnjizenja();
				GroupDataByColors();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Clears posting flags and accounts on every group and the posting fields on every detail
		/// row, without touching listaKoraka or indexKor.
		/// </summary>
		private void btnResetData_Click(object sender, EventArgs e)
		{
			try
			{
				foreach (var grupa in dataSet.PlaceFinancijskoGrupe)
				{
					grupa.KnjiziGrupu = false;
					grupa.KontoDugovne = "";
					grupa.KontoPotrazne = "";
				}

				foreach (var item in dataSet.PlaceFinancijsko)
				{
					item.KontoDugovna = "";
					item.KontoPotrazna = "";
					item.DugovnaGrupnaSifra = "";
					item.PotraznaGrupnaSifra = "";
					item.MjestoTroskaDugovna = "";
					item.MjestoTroskaPotrazna = "";
					item.IsSaldaKontiDug = false;
					item.IsSaldaKontiPotr = false;
					item.PPKPAR = "";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Clears PPKPAR on the grid's current detail row only.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				var postava = ((DataRowView)BSPodaci.Current).Row as PrinoMexDataSet.PlaceFinancijskoRow;
				if (postava != null)
				{
					postava.PPKPAR = "";
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Runs each time a cell editor appears and attaches the selection handler when that editor
		/// is a combo box.
		/// </summary>
		private void dgvPodaci_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
		{
			try
			{
				var comboBox = e.Control as ComboBox;
				if (comboBox != null)
				{
					comboBox.SelectedIndexChanged += new EventHandler(cb_SelectedIndexChanged);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("Greška:" + ex.Message);
			}
		}

		private void cb_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
