/*
 * Lazily created shared instance: Instance builds one T through its public parameterless
 * constructor on first access, with double-checked locking so that concurrent first calls
 * construct only one.
 */
namespace Welritra
{
    //禁止在派生类中构造函数重载和构造函数“private”,以防止被提取。
    public abstract class Singleton<T>
        where T : class, new()
    {
        private static readonly object syslock = new object();
        private static T _instance;

        protected Singleton()
        {
        }

        public static T Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syslock)
                    {
                        if (_instance == null)
                            _instance = new T();
                    }
                }

                return _instance;
            }
        }
    }
}
