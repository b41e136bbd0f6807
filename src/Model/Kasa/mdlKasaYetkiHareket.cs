/*
 * Holds the detail rows of register permission sets in KASA_YETKI_HAREKETLERI. Each row points to
 * its set through yetkiGuid and carries an integer pair no and deger. Rows are read in bulk or by
 * set, and written one at a time through Set, which inserts or updates by GuidNo. GetFirst, Delete
 * and the list overload of Set are not supported and throw. Each supported method opens and
 * disposes its own FSContext and logs exceptions through ErrorRegister.
 */
using LorneRex.Database.EntityMain;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace LorneRex.Database.Model.Kasa
{
	[Serializable]
	[FS(Version = "v1.a", Tag = "ksyh_")]
	[Table("KASA_YETKI_HAREKETLERI")]
	public class mdlKasaYetkiHareket : mdlBase, IInsertUpdateHelper
	{
		public Guid yetkiGuid { get; set; }

		public int no { get; set; }

		public int deger { get; set; }

		/// <summary>
		/// Every detail row of every register permission set; null when the query throws.
		/// </summary>
		public List<T> GetAll<T>()
		{
			List<T> list = null;
			try
			{
				FSContext fSContext = new FSContext();
				try
				{
					list = fSContext.KasaYetkiHareketleri.ToList().Cast<T>().ToList();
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
			// These throws sit outside any try block, so the NotSupportedException reaches the
			// caller instead of being logged.
			throw new NotSupportedException();
		}

		public bool Delete<T>()
		{
			throw new NotSupportedException();
		}

		public bool Set<T>(List<T> items)
		{
			throw new NotSupportedException();
		}

		public List<T> GetKodAll<T>(string kod)
		{
			List<T> list = null;
			try
			{
				// kod must be Guid text: null or malformed input throws inside the try, is logged,
				// and the method returns null instead of a list.
				Guid b = Guid.Parse(kod);
				FSContext fSContext = new FSContext();
				try
				{
					// All rows of one permission set are returned; a valid Guid with no rows gives
					// an empty list.
					list = (from x in fSContext.KasaYetkiHareketleri
					where x.yetkiGuid == b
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
					// The newest lastup_date is read; an empty table yields DateTime.MinValue, not
					// the 1900 start value.
					dateTime = (from x in fSContext.KasaYetkiHareketleri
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
                    // A stored row with the same GuidNo sends the call to Update; otherwise the
                    // object is inserted.
                    if (!string.IsNullOrWhiteSpace(GuidNo.ToString()) && (from x in fSContext.KasaYetkiHareketleri
                                                                          where x.GuidNo == GuidNo
                                                                          select x).Count() > 0)
                    {
                        return Update<mdlKasaYetkiHareket>();
                    }
                    if(string.IsNullOrWhiteSpace(GuidNo.ToString())) GuidNo = Guid.NewGuid();
					// Unlike the campaign models, the insert keeps lastup_date exactly as the
					// caller set it.
					fSContext.KasaYetkiHareketleri.Add(this);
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

		public bool Update<T>()
		{
			try
			{
				FSContext fSContext = new FSContext();
				try
				{
					// The stored row is fetched in this context so that SaveChanges writes the
					// copied values.
					mdlKasaYetkiHareket mdlKasaYetkiHareket = (from x in fSContext.KasaYetkiHareketleri
					where x.GuidNo == GuidNo
					select x).FirstOrDefault();
					if (mdlKasaYetkiHareket != null)
					{
						mdlKasaYetkiHareket.GuidNo = GuidNo;
						mdlKasaYetkiHareket.yetkiGuid = yetkiGuid;
						mdlKasaYetkiHareket.no = no;
						mdlKasaYetkiHareket.deger = deger;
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
				// The method returns true even when no row matched, so callers cannot tell from
				// the result whether anything was written.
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
