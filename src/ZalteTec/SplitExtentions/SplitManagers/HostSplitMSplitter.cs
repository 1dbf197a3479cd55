/*
 * Holds a document container and a split settings object, both passed to the constructor and kept
 * in private fields.
 */
using ZalteTec.SplitExtentions.Persistance;
using ZalteTec.ElementExtentions;

namespace ZalteTec.SplitExtentions.SplitManagers
{
    public class HostSplitMSplitter
    {

        private DocumentContainer _docH;
        // 缓存设置信息 
        private HostLayoutSplitSettings _splitSettingsRepository;

        /// <summary>
        /// Neither argument is checked for null, so a null is stored as given.
        /// </summary>
        public HostSplitMSplitter(DocumentContainer docH, HostLayoutSplitSettings splitSettingsRepository)
        {
            _docH = docH;
            _splitSettingsRepository = splitSettingsRepository;

        }

    }
}
