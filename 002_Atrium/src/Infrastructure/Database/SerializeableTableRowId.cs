/*
 * Identifies one database row by table name and primary key, plus an optional item name that
 * starts empty.
 */
using Eos.Diagnostics;
using System.Xml.Serialization;

namespace Atrium.Infrastructure.Database
{
    public struct SerializeableTableRowId
    {
        public string TableName { get; set; }

        public SerializeablePrimaryKey PrimaryKey { get; set; }

        public string ItemName { get; set; }

        /// <summary>
        /// After checking the table name, the array and each entry, the constructor builds the key
        /// from the parameters; the key copies the array.
        /// </summary>
        public SerializeableTableRowId(string tableName, params DataParameter[] primaryKey)
        {
            Assert.NotNull(tableName, nameof(tableName));
            Assert.NotNull(primaryKey, nameof(primaryKey));
            Assert.That(primaryKey.All(pk => pk != null), $"{nameof(primaryKey)} must not contain null entry");

            TableName = tableName;
            ItemName = string.Empty;
            PrimaryKey = new SerializeablePrimaryKey(primaryKey);
        }

        /// <summary>
        /// Takes an already built key as it is; only the table name is checked.
        /// </summary>
        public SerializeableTableRowId(string tableName, SerializeablePrimaryKey primaryKey)
        {
            Assert.NotNull(tableName, nameof(tableName));

            TableName = tableName;
            ItemName = string.Empty;
            PrimaryKey = primaryKey;
        }

        /// <summary>
        /// Because this is a struct, the method changes this instance and returns a copy of it. A
        /// caller working on a temporary or a copied value must use the returned value to see the
        /// name.
        /// </summary>
        public SerializeableTableRowId SetItemName(string itemName)
        {
            ItemName = itemName;

            return this;
        }
    }
}
