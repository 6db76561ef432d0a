#region Using Directives

using System;

#endregion 

namespace EvsaNia.Vendors.GE
{
    /// <summary>
    /// Class: Block - only used by the state change type script
    /// A Block is a single record from the AlarmDb tables.
    /// The AlarmDbTable file contains multiple Blocks.
    /// Each Block contains 16 bytes of alarm table data.
    /// Blocks are stored in the AlarmTable in sequential order.
    /// The first block number is Zero (0).
    /// </summary>
    public class Block
    {
        #region private variables

        /// <summary>
        /// Block numbers start at zero and follow the block's order in the alarm table.
        /// </summary>
        private int _blockNumber = 0;
        /// <summary>
        /// Holds one 16-byte alarm-table record. Equals and the copy constructor read exactly 16
        /// bytes, so a replacement array must hold at least that many.
        /// </summary>
        private byte[] _blockData = new byte[16];
        private bool  _isValidBlock = true;

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the block number.
        /// </summary>
        /// <value>The block number.</value>
        public int BlockNumber
        {
            get { return _blockNumber; }
            set { _blockNumber = value; }
        }

       /// <summary>
        /// Gets or sets the block data.
        /// </summary>
        /// <value>The block data.</value>
        public byte[] BlockData
        {
            get { return _blockData; }
            set { _blockData = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is valid block.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is valid block; otherwise, <c>false</c>.
        /// </value>
        public bool IsValidBlock
        {
            get { return _isValidBlock; }
            set { _isValidBlock = value; }
        }
            #endregion

        #region public interface

        /// <summary>
        /// Initializes a new instance of the <see cref="Block"/> class.
        /// </summary>
        public Block()
        {
            
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="Block"/> class.
        /// </summary>
        /// <param name="copyBlock">The copy block.</param>
        public Block(Block copyBlock)
        {
            this._blockNumber = copyBlock.BlockNumber;
            // Copies into this block's own array, so the two blocks do not share data. The source
            // must hold at least 16 bytes, or Array.Copy throws.
            Array.Copy(copyBlock.BlockData, this._blockData, _blockData.Length);
            this._isValidBlock = copyBlock.IsValidBlock;
        }
        #endregion

        #region Object overrides
        /// <summary>
        /// Serves as a hash function for a particular type, suitable for use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="T:System.Object"/>.
        /// </returns>
        public override int GetHashCode()
        {
            // Hashes the same 16 data bytes that Equals compares.
            int hash = 17;
            if (_blockData != null)
                for (int i = 0; i < 16 && i < _blockData.Length; i++)
                    hash = unchecked(hash * 31 + _blockData[i]);
            return hash;
        }
        /// <summary>
        /// Determines whether the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>.
        /// </summary>
        /// <param name="obj">The <see cref="T:System.Object"/> to compare with the current <see cref="T:System.Object"/>.</param>
        /// <returns>
        /// true if the specified <see cref="T:System.Object"/> is equal to the current <see cref="T:System.Object"/>; otherwise, false.
        /// </returns>
        /// <exception cref="T:System.NullReferenceException">
        /// The <paramref name="obj"/> parameter is null.
        /// </exception>
        public override bool Equals(object obj)
        {
            // Throws if obj is not a Block.
            Block compareBlock = (Block)obj;

            // Equality depends only on the 16 data bytes. Block number and validity are ignored,
            // so records at different positions compare equal.
            for (int i = 0; i < 16; i++)
            {
                if (this._blockData[i] != compareBlock.BlockData[i])
                    return false;
            }
            return true;
        }
        #endregion
    }
}
