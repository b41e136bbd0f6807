/*
 * Reads and writes the rows that link a campaign code to a store code in the KAMPANYA_MAGAZALARI
 * table. Each method opens its own FSContext and disposes it in a finally block. Any exception is
 * passed to ExceptionHelpers.ErrorRegister, and the method returns a fallback value instead of
 * throwing. The generic T is only cast to or from this class, so T must be mdlKampanyaMagaza for
 * the casts to succeed.
 */
using LorneRex.Database.EntityMain;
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
	[FS(Version = "v1.a", Tag = "km_")]
	[Table("KAMPANYA_MAGAZALARI")]
	public class mdlKampanyaMagaza : mdlBase, IInsertUpdateHelper
	{
		public string kampanya_kod { get; set; }

		public string magaza_kod { get; set; }

		public bool Delete<T>()
		{
			try
			{
				FSContext fSContext = new FSContext();
				try
				{
					// A row is removed only when both the campaign code and the store code of this
					// instance match it, and only the first match is removed.
					mdlKampanyaMagaza mdlKampanyaMagaza = (from x in fSContext.KampanyaMagazalari
					where x.kampanya_kod == kampanya_kod && x.magaza_kod == magaza_kod
					select x).FirstOrDefault();
					if (mdlKampanyaMagaza != null)
					{
						fSContext.KampanyaMagazalari.Remove(mdlKampanyaMagaza);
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
				// True means the call raised no error, not that a row was removed; it is returned
				// even when nothing matched.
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
					// The whole table is loaded first and then cast row by row, so a T other than
					// this class throws InvalidCastException, which is logged, and the method
					// returns null.
					list = fSContext.KampanyaMagazalari.ToList().Cast<T>().ToList();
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
					// The filter uses the campaign code only, so when a campaign has several
					// stores the first row returned is taken; no match gives default(T).
					val = (T)(object)(from x in fSContext.KampanyaMagazalari
					where x.kampanya_kod == kod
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
					list = (from x in fSContext.KampanyaMagazalari
					where x.kampanya_kod == kod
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
					// On an empty table FirstOrDefault yields DateTime.MinValue and overwrites the
					// 1900-01-01 start value, which survives only if the query throws.
					dateTime = (from x in fSContext.KampanyaMagazalari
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
                    // A blank kampanya_kod skips the lookup and goes straight to insert. Otherwise
                    // an existing row with the same campaign and store pair hands the call to
                    // Update and returns its result.
                    if (!string.IsNullOrWhiteSpace(kampanya_kod) &&
                        (from x in fSContext.KampanyaMagazalari
                         where x.kampanya_kod == kampanya_kod &&
                         x.magaza_kod == magaza_kod
                         select x).Count() > 0)
                    {
                        return Update<mdlKampanyaMagaza>();
                    }
                    // A default date such as 0001-01-01 has year 1, which is below 1900, so it
                    // becomes the current time; any date from 1900 on is kept.
                    lastup_date = lastup_date.Year < 1900 ? DateTime.Now : lastup_date;
                    if (GuidNo == Guid.Empty) GuidNo = Guid.NewGuid();
					fSContext.KampanyaMagazalari.Add(this);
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
			try
			{
				FSContext fSContext = new FSContext();
				try
				{
					// Every item is added without an existence check and saved in one SaveChanges
					// call; an item of another type makes Cast throw, and the method returns
					// false.
					fSContext.KampanyaMagazalari.AddRange(items.Cast<mdlKampanyaMagaza>().ToList());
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
			return false;
		}
	}
}
