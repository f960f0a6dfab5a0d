/*
 * Provides a process-wide RSA key pair for wrapping short secrets, an MD5 helper, and a name-keyed
 * cache whose entries expire after a day without use. KeyEncrypt creates its key pair once, when
 * the singleton is first read. A peer encrypts with the public key XML from GetPublicKey through
 * EncrptKey, and DecrptKey on the same instance reverses it with the private key. StringCache
 * pairs a Dictionary for lookup with a BiList kept in last-use order, oldest at the head. Both are
 * changed together under one lock, and a background loop trims the head of the list.
 */
namespace Service
{
    using System;
    using System.Collections.Generic;
    using System.Security.Cryptography;
    using System.Text;

    public class KeyEncrypt
    {
        /// <summary>
        /// Created lazily by Instance. The second null check inside the lock stops two threads that
        /// both saw null from each building a separate key pair.
        /// </summary>
        static KeyEncrypt instance = null;
        static object lockObj = new object();
        /// <summary>
        /// The key pair as RSA XML strings: publickey holds only modulus and exponent, while
        /// privatekey also holds the private parameters. A new pair is made for each singleton, so
        /// ciphertext only decrypts with the instance whose public key was used.
        /// </summary>
        string publickey = null;
        string privatekey = null;

        public static KeyEncrypt Instance
        {
            get
            {
                if (instance == null)
                {
                    lock (lockObj)
                    {
                        if (instance == null)
                            instance = new KeyEncrypt();
                    }
                }
                return instance;
            }
        }
        private KeyEncrypt()
        {
            Init();
        }

        private void Init()
        {
            // The parameterless constructor generates a fresh random key pair. Both halves are
            // exported as XML before Clear releases the provider, so the strings stay usable
            // afterwards.
            RSACryptoServiceProvider provider = new RSACryptoServiceProvider();
            publickey = provider.ToXmlString(false);
            privatekey = provider.ToXmlString(true);
            provider.Clear();
        }
        /// <summary>
        /// 返回公共密钥
        /// </summary>
        public string GetPublicKey()
        {
            return publickey;
        }


        /// <summary>
        /// Static, so a caller that only holds the peer's public key XML can encrypt. The key is
        /// UTF-8 encoded, encrypted with PKCS#1 v1.5 padding (false selects it instead of OAEP),
        /// and returned as Base64 so it can travel as text.
        /// </summary>
        public static string EncrptKey(string publickey, string key)
        {
            UTF8Encoding ByteConverter = new UTF8Encoding();
            Byte[] SamplePlainText = ByteConverter.GetBytes(key);
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
            RSA.FromXmlString(publickey);
            SamplePlainText = RSA.Encrypt(SamplePlainText, false);
            return Convert.ToBase64String(SamplePlainText);
        }
        /// <summary>
        /// Reverses EncrptKey: Base64 decode, decrypt with this instance's private key and the same
        /// padding, then UTF-8 decode. Input encrypted to a different public key fails in Decrypt
        /// with a CryptographicException.
        /// </summary>
        public string DecrptKey(string key)
        {
            RSACryptoServiceProvider RSA = new RSACryptoServiceProvider();
            UTF8Encoding ByteConverter = new UTF8Encoding();
            Byte[] SamplePlainText = Convert.FromBase64String(key);
            RSA.FromXmlString(privatekey);
            Byte[] EncryptedSample = RSA.Decrypt(SamplePlainText, false);
            return ByteConverter.GetString(EncryptedSample);
        }

        /// <summary>
        /// Returns the 16-byte MD5 digest as Base64, which is always 24 characters ending in "==".
        /// The bytes come from Encoding.Default, so non-ASCII input hashes according to the
        /// platform's default encoding.
        /// </summary>
        public static string GetMD5Hash(string input)
        {
            MD5 hash_md5 = new MD5CryptoServiceProvider();
            byte[] hasValue = hash_md5.ComputeHash(
              Encoding.Default.GetBytes(input), 0, input.Length);
            string hashBase64_32 = System.Convert.ToBase64String(hasValue);
            return hashBase64_32;
        }
    }
}

namespace Service
{
    using System;
    using System.Collections.Generic;
    using System.Threading;

    /// <summary>
    /// A node of BiList. keyName ties it back to its Dictionary entry so a sweep can remove both.
    /// updateTime starts at creation and is refreshed by StringCache.Check.
    /// </summary>
    public class BiListItem
    {
        public BiListItem prev;
        public BiListItem next;

        public object obj;
        public string keyName;
        public DateTime updateTime;
        public BiListItem()
        {
            prev = null;
            next = null;
            obj = null;
            updateTime = DateTime.Now;
        }
    }

    /// <summary>
    /// Doubly linked list in last-use order: AddToTail and MovToTail put the newest item at the
    /// tail, so the head is the oldest. Each method expects the item passed to belong to this list.
    /// </summary>
    public class BiList
    {
        BiListItem head;
        BiListItem tail;
        int count = 0;
        public BiList()
        {
            head = null;
            tail = null;
        }
        public void AddToTail(BiListItem cl)
        {
            // In an empty list the item becomes both ends. Its prev and next are not reset here,
            // so this relies on a freshly built BiListItem having both null.
            if (head == null || tail == null)
            {
                head = cl;
                tail = cl;
                count++;
            }
            else
            {
                if (tail != null)
                    tail.next = cl;
                cl.prev = tail;
                cl.next = null;
                tail = cl;
                count++;
            }
        }
        public void MovToTail(BiListItem cl)
        {
            if (cl == tail)
            {
                return;
            }

            // Unlinking the head. Because cl is not the tail here, the list has at least two
            // items.
            if (cl == head)
            {
                head = head.next;
                if (head != null)
                {
                    head.prev = null;
                    if (head.next == null)
                        tail = head;
                }
                else
                    tail = null;
            }
            else
            {
                // Middle item: cl is neither head nor tail, so both neighbours exist and are
                // spliced together.
                cl.prev.next = cl.next;
                cl.next.prev = cl.prev;
            }

            // Relinks cl after the current tail. Example: for A-B-C, MovToTail(A) moves head to B
            // and then appends A, giving B-C-A.
            tail.next = cl;
            cl.prev = tail;
            cl.next = null;
            tail = cl;
        }
        public void Delete(BiListItem cl)
        {
            if (cl == tail)
            {
                tail = tail.prev;
                if (tail != null)
                {
                    tail.next = null;
                    if (tail.prev == null)
                        head = tail;
                }
                else
                    head = null;
            }
            else if (cl == head)
            {
                head = head.next;
                if (head != null)
                {
                    head.prev = null;
                    if (head.next == null)
                        tail = head;
                }
                else
                    tail = null;
            }
            else
            {
                cl.prev.next = cl.next;
                cl.next.prev = cl.prev;
            }
            count--;
        }
        /// <summary>
        /// 注意释放对象，以便GC回收。
        /// 将小于某时间的全部释放，减少代码量，方便管理。
        /// </summary>
        public void DeleteLast(DateTime time, Dictionary<string, BiListItem> tbl)
        {
            BiListItem b;
            BiListItem item = head;
            // Walks from the oldest end and stops at the first item used at or after time; since
            // the list is ordered by last use, everything past that point is newer. Each removed
            // item leaves both the list and tbl. Example: with times 8:00, 9:00 and 11:00 and a
            // cutoff of 10:00, the first two are removed and the walk stops at 11:00.
            while (item != null)
            {
                if (item.updateTime < time)
                {
                    // The successor is saved first so the walk continues from it after item is
                    // removed.
                    b = item.next;
                    tbl.Remove(item.keyName);
                    Delete(item);
                    item = b;
                }
                else
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// 缓存string，这样对同样内容的字符串，消耗内存更小。
    /// </summary>
    public class StringCache
    {
        /// <summary>
        /// cacheMap gives lookup by name and cacheList gives last-use order. Both are changed only
        /// under lockObj, including by the sweep thread.
        /// </summary>
        Dictionary<string, BiListItem> cacheMap = new Dictionary<string, BiListItem>();
        BiList cacheList = new BiList();
        public StringCache()
        {
            // Each instance starts its own endless sweep loop on its own background thread.
            new MyThread(RemoveInvalid).Start();
        }
        /// <summary>
        /// 是否存在指定的name,并且置为最近使用。
        /// </summary>
        public bool Check(string name)
        {
            // A hit refreshes updateTime and moves the entry to the tail. This keeps the list
            // ordered for DeleteLast and delays the entry's expiry by another full day.
            lock (lockObj)
            {
                BiListItem cl;
                if (!cacheMap.TryGetValue(name, out cl))
                    return false;
                if (cl != null)
                {
                    cl.updateTime = DateTime.Now;
                    cacheList.MovToTail(cl);
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// 加入缓存
        /// </summary>
        public void Add(string name, object obj)
        {
            lock (lockObj)
            {
                BiListItem item = new BiListItem();
                item.keyName = name;
                item.obj = obj;
                // Dictionary.Add throws ArgumentException for a name already present. The throw
                // happens before AddToTail, so both structures stay unchanged.
                cacheMap.Add(name, item);
                cacheList.AddToTail(item);
            }
        }
        /// <summary>
        /// 从缓存中删除
        /// </summary>
        public void Remove(string name)
        {
            lock (lockObj)
            {
                BiListItem item;
                // Unknown names are ignored.
                if (!cacheMap.TryGetValue(name, out item))
                    return;
                cacheMap.Remove(name);
                cacheList.Delete(item);
            }
        }

        private void DeleteLast(DateTime time)
        {
            lock (lockObj)
            {
                cacheList.DeleteLast(time, cacheMap);
            }
        }
        /// <summary>
        /// Instance field initializers run before the constructor body, so this lock exists before
        /// the sweep thread starts.
        /// </summary>
        object lockObj = new object();

        /// <summary>
        /// 用一个线程，每20分钟检查一次，删除不用的对象。
        /// </summary>
        private void RemoveInvalid()
        {
            try
            {
                // Each pass waits 1,200,000 ms (20 minutes) and then drops entries last used more
                // than 24 hours ago; at 10:00 the cutoff is 10:00 the day before. The loop ends
                // only through an exception, which is logged.
                Thread.Sleep(1200000);
                TimeSpan ts = new TimeSpan(24, 0, 0);
                while (true)
                {
                    DateTime invalidateTime = DateTime.Now - ts;
                    DeleteLast(invalidateTime);
                    Thread.Sleep(1200000);
                }
            }
            catch (Exception ex)
            {
                Log.Instance.LogException(ex);
            }
        }
    }
}
