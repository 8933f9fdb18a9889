/*
 * Hands out one lazily created resource manager for the assembly's language string resources,
 * using a static mutex so concurrent first calls to GetInstance create at most one shared
 * instance.
 */
using System.Reflection;
using System.Resources;
using System.Threading;

namespace QRodEngine
{
	public class QRodEngineResourceManager : ResourceManager
	{
		static private QRodEngineResourceManager _singleton;
		static private Mutex _mu = new Mutex();

		public QRodEngineResourceManager( string baseName, Assembly asm ) : base( baseName, asm )
		{
		}

		private QRodEngineResourceManager()
		{
			
		}
		
		static public QRodEngineResourceManager GetInstance()
		{
			_mu.WaitOne();
			
			try {
				if (_singleton == null) {
					_singleton = new QRodEngineResourceManager( "QRodEngine.LanguageStrings", typeof( QRodEngineResourceManager ).Assembly );
				}
			} finally {
				// Releasing in finally keeps the mutex from staying held if construction throws.
				_mu.ReleaseMutex();
			}
			
			return _singleton;
		}
	}
}
