/*
 * Stores and edits the conditions of a campaign in KAMPANYA_SARTLARI. Each condition row carries a
 * type, a group, a value and a detail. Single rows are found by the inherited GuidNo, while the
 * read methods group rows by kampanya_kodu. Each method opens and disposes its own FSContext and
 * turns exceptions into an ErrorRegister call plus a fallback return. Set inserts a new condition
 * or routes an existing GuidNo to Update, which copies the edited fields onto the stored row.
 */
using LorneRex.Database.EntityMain;
using LorneRex.Database.Model.Tools;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LorneRex.Database.Model.Kampanya
{
	[Serializable]
	[FS(Version = "v1.a", Tag = "ks_")]
	[Table("KAMPANYA_SARTLARI")]
	public class mdlKampanyaSart : mdlBase, IInsertUpdateHelper
	{
		public string kampanya_kodu { get; set; }

		public KampanyaSartTipi kampanya_sart_tipi { get; set; }

		public KampanyaSartGrup Kampanya_sart_grup { get; set; }

		public string deger { get; set; }

		public string detay { get; set; }

		public bool Delete<T>()
		{
			try
			{
				FSContext fSContext = new FSContext();
				try
				{
					// Conditions are matched by GuidNo alone, so the campaign code on this
					// instance has no effect on which row is deleted.
					mdlKampanyaSart mdlKampanyaSart = (from x in fSContext.KampanyaSartlari
					where x.GuidNo == GuidNo
					select x).FirstOrDefault();
					if (mdlKampanyaSart != null)
					{
						fSContext.KampanyaSartlari.Remove(mdlKampanyaSart);
						fSContext.SaveChanges();
					}
				}
				finally
				{
					if (fSContext != null)
					{
						((IDisposable)fSContext).Dispose();
					}
				}
				// The method returns true whenever no exception occurred, including when no row
				// had this GuidNo.
				return true;
			}
			catch (Exception ex)
			{
				Helpers.ExceptionHelpers.ErrorRegister(ex);
				return false;
			}
		}

		public List<T> GetAll<T>()
		{
			List<T> list = null;
			try
			{
				FSContext fSContext = new FSContext();
				try
				{
					// All conditions of all campaigns are returned; a cast failure or query error
					// is logged and the method returns null.
					list = fSContext.KampanyaSartlari.ToList().Cast<T>().ToList();
				}
				finally
				{
					if (fSContext != null)
					{
						((IDisposable)fSContext).Dispose();
					}
				}
				return list;
			}
			catch (Exception ex)
			{
				Helpers.ExceptionHelpers.ErrorRegister(ex);
				return list;
			}
		}

		public T GetFirst<T>(string kod)
		{
			T val = default(T);
			try
			{
				FSContext fSContext = new FSContext();
				try
				{
					// The first condition found for the campaign code is returned, whatever its
					// type or group; no match gives default(T).
					val = (T)(object)(from x in fSContext.KampanyaSartlari
					where x.kampanya_kodu == kod
					select x).FirstOrDefault();
				}
				finally
				{
					if (fSContext != null)
					{
						((IDisposable)fSContext).Dispose();
					}
				}
				return val;
			}
			catch (Exception ex)
			{
				Helpers.ExceptionHelpers.ErrorRegister(ex);
				return val;
			}
        }

		public List<T> GetKodAll<T>(string kod)
		{
			List<T> list = null;
			try
			{
				FSContext fSContext = new FSContext();
				try
				{
					// Every condition whose kampanya_kodu equals kod is collected. A null or
					// unknown code yields an empty list, not null, unless the query throws.
					list = (from x in fSContext.KampanyaSartlari
					where x.kampanya_kodu == kod
					select x).ToList().Cast<T>().ToList();
				}
				finally
				{
					if (fSContext != null)
					{
						((IDisposable)fSContext).Dispose();
					}
				}
				return list;
			}
			catch (Exception ex)
			{
				Helpers.ExceptionHelpers.ErrorRegister(ex);
				return list;
			}
		}

		public DateTime GetSingleLastUpdate<T>()
		{
			DateTime dateTime = new DateTime(1900, 1, 1, 0, 0, 0);
			try
			{
				FSContext fSContext = new FSContext();
				try
				{
					// An empty table gives DateTime.MinValue here rather than 1900-01-01; the 1900
					// value is returned only when the query fails.
					dateTime = (from x in fSContext.KampanyaSartlari
					orderby x.lastup_date descending
					select x.lastup_date).FirstOrDefault();
				}
				finally
				{
					if (fSContext != null)
					{
						((IDisposable)fSContext).Dispose();
					}
				}
				return dateTime;
			}
			catch (Exception ex)
			{
				Helpers.ExceptionHelpers.ErrorRegister(ex);
				return dateTime;
			}
        }

		public bool Set<T>()
		{
			try
            {
                FSContext fSContext = new FSContext();
				try
				{
                    // Both tests must pass to reach Update: a non-blank campaign code and a stored
                    // row with the same GuidNo. A blank code always leads to insert.
                    if (!string.IsNullOrWhiteSpace(kampanya_kodu) &&
                        (from x in fSContext.KampanyaSartlari
                         where x.GuidNo == GuidNo
                         select x).Count() > 0)
                    {
                        return Update<mdlKampanyaSart>();
                    }
                    // A default date of year 1 is stamped with the current time before insert, and
                    // an empty GuidNo gets a new one, so the next Set or Delete can find this row.
                    lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                    if (GuidNo == Guid.Empty) GuidNo = Guid.NewGuid();
					fSContext.KampanyaSartlari.Add(this);
					fSContext.SaveChanges();
				}
				finally
				{
					if (fSContext != null)
					{
						((IDisposable)fSContext).Dispose();
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				Helpers.ExceptionHelpers.ErrorRegister(ex);
				return false;
			}
		}

		public bool Set<T>(List<T> items)
		{
			return false;
		}

		public bool Update<T>()
		{
			try
			{
				FSContext fSContext = new FSContext();
				try
				{
					// The stored row is looked up again in this context so that the changes made
					// to its tracked copy are the ones SaveChanges writes.
					mdlKampanyaSart mdlKampanyaSart = (from x in fSContext.KampanyaSartlari
					where x.GuidNo == GuidNo
					select x).FirstOrDefault();
					if (mdlKampanyaSart != null)
					{
						// Only these five fields are copied; lastup_date and GuidNo of the stored
						// row stay as they were.
						mdlKampanyaSart.kampanya_kodu = kampanya_kodu;
						mdlKampanyaSart.Kampanya_sart_grup = Kampanya_sart_grup;
						mdlKampanyaSart.kampanya_sart_tipi = kampanya_sart_tipi;
						mdlKampanyaSart.deger = deger;
						mdlKampanyaSart.detay = detay;
						fSContext.SaveChanges();
					}
				}
				finally
				{
					if (fSContext != null)
					{
						((IDisposable)fSContext).Dispose();
					}
				}
				// The method returns true even when no row had this GuidNo and nothing was saved.
				return true;
			}
			catch (Exception ex)
			{
				Helpers.ExceptionHelpers.ErrorRegister(ex);
				return false;
			}
		}
	}
}
