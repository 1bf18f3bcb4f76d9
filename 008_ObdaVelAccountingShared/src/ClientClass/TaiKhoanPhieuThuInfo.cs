/*
 * Holds an account entry with an Int32 Id, a Code, a Name and a nullable ParentId, all plain
 * pass-through properties. ParentId may be null, and nothing checks that it differs from Id or
 * matches another entry.
 */
using System;

namespace ObdaVel.Accounting.Shared.ClientClass
{
    public class TaiKhoanPhieuThuInfo
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private String code;
        public String Code
        {
            get { return code; }
            set { code = value; }
        }
        private String name;
        public String Name
        {
            get { return name; }
            set { name = value; }
        }
        private Int32? parentId;
        public Int32? ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }
    }
}
