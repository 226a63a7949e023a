/*
 * Turns a Hashtable of config rows into a dictionary of ObjectVO records keyed by integer id, then
 * serves lookups by id or as the whole dictionary. parse or setOtherDataSource must run first;
 * until then getById and getCollection meet a null dictionary.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using teltabex.mvc;
using game.common.vo;

namespace game.modules.config.models
{
    [System.Serializable]
    public class DBModel : WModel
    {
        protected Dictionary<int, ObjectVO> m_dicRecords;
        private int m_nCounts;
        public DBModel()
        {
        }
        public int counts
        {
            get
            {
                return m_nCounts;
            }
        }
        public void parse(object dbData)
        {
            _objToVO<ObjectVO>(dbData);
        }
        protected virtual void _objToVO<T>(object objData) where T : ObjectVO, new()
        {
            m_dicRecords = new Dictionary<int, ObjectVO>();
            Hashtable hash = (Hashtable)objData;
            foreach (DictionaryEntry kv in hash)
            {
                T t = new T();
                t.data = (Hashtable)kv.Value;
                // A key such as "0042" parses to 42; if another key such as "42" also parses to
                // 42, Add throws and loading stops partway with counts unchanged.
                m_dicRecords.Add(int.Parse(kv.Key.ToString()), t);
            }
            m_nCounts = m_dicRecords.Count;
        }

        public Dictionary<int, ObjectVO> getCollection()
        {
            return m_dicRecords;
        }
        public ObjectVO getById(int id)
        {
            ObjectVO vo = null;
            m_dicRecords.TryGetValue(id, out vo);
            return vo;
        }
        public void setOtherDataSource(Dictionary<int, ObjectVO> dicData)
        {
            m_dicRecords = dicData;
            m_nCounts = dicData.Count;
        }
    }
}
